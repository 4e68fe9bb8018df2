/*
 * Holds one column's name, display name and visibility as plain fields behind get/set properties.
 * wwp_columnselector_updatecolumns matches columns across two selectors by Columnname alone, using
 * an exact string comparison, and copies only Isvisible.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One column of a columns selector.
   /// </summary>
   [Serializable]
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// This is the match key. With stored ("Nombre", false) and current ("Nombre", true), the
      /// current column ends up false; if the stored list names a column twice, the later entry
      /// wins.
      /// </summary>
      public string gxTpr_Columnname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Columnname ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Columnname = value;
         }

      }

      public string gxTpr_Displayname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Displayname ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Displayname = value;
         }

      }

      public bool gxTpr_Isvisible
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Isvisible = value;
         }

      }

      /// <summary>
      /// Isvisible is left at the bool default, so a new column is hidden until it is set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWWPColumnsSelector_Column_Columnname = "";
         gxTv_SdtWWPColumnsSelector_Column_Displayname = "";
         return  ;
      }

      protected string gxTv_SdtWWPColumnsSelector_Column_Columnname ;
      protected string gxTv_SdtWWPColumnsSelector_Column_Displayname ;
      protected bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
   }

}
