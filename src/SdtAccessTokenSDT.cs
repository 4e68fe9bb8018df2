using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The answer of the token endpoint: the access token to send with each request.
   /// </summary>
   [Serializable]
   public class SdtAccessTokenSDT : GxUserType
   {
      public SdtAccessTokenSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Access_token
      {
         get {
            return gxTv_SdtAccessTokenSDT_Access_token ;
         }

         set {
            gxTv_SdtAccessTokenSDT_Access_token = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtAccessTokenSDT_Access_token = "";
         return  ;
      }

      protected string gxTv_SdtAccessTokenSDT_Access_token ;
   }

}
