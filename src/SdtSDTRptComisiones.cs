/*
 * Carries one string, the base64 report text, behind a read-write property; the constructor keeps
 * the context and then calls initialize, which sets that string to empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The answer of the commissions report service: the report, a PDF, in base64.
   /// </summary>
   [Serializable]
   public class SdtSDTRptComisiones : GxUserType
   {
      public SdtSDTRptComisiones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Informebase64
      {
         get {
            return gxTv_SdtSDTRptComisiones_Informebase64 ;
         }

         set {
            gxTv_SdtSDTRptComisiones_Informebase64 = value;
         }

      }

      public void initialize( )
      {
         // Starting at an empty string rather than null means a read of gxTpr_Informebase64 before
         // any set returns "".
         gxTv_SdtSDTRptComisiones_Informebase64 = "";
         return  ;
      }

      protected string gxTv_SdtSDTRptComisiones_Informebase64 ;
   }

}
