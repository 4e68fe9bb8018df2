using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context handed to transactions; the programs here read none of its members.
   /// </summary>
   [Serializable]
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public void initialize( )
      {
         return  ;
      }

   }

}
