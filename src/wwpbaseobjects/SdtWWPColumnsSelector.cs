/*
 * The constructor runs initialize, so Columns is an empty, non-null collection from the start.
 * wwp_columnsselector_add adds to it and wwp_columnselector_updatecolumns iterates it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The columns of a grid, in order, with which of them are visible.
   /// </summary>
   [Serializable]
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Columns ;
         }

         // Stores the given collection reference as is: no copy is made and null is not rejected.
         set {
            gxTv_SdtWWPColumnsSelector_Columns = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Column", "PortalCorredores");
         return  ;
      }

      protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns ;
   }

}
