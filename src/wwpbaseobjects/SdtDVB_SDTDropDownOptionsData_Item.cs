/*
 * A plain holder for one drop-down option: two string properties that read and write their backing
 * fields directly, with no checks or conversion. The constructor keeps the context and runs
 * initialize, so every new instance starts with both strings empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One option of a drop-down menu: its title and the key its choice posts.
   /// </summary>
   [Serializable]
   public class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Title
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title ;
         }

         set {
            gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title = value;
         }

      }

      public string gxTpr_Eventkey
      {
         get {
            return gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey ;
         }

         set {
            gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey = value;
         }

      }

      /// <summary>
      /// Sets both backing strings to empty, so a caller that fills only Title still reads "" from
      /// Eventkey.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title = "";
         gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey = "";
         return  ;
      }

      protected string gxTv_SdtDVB_SDTDropDownOptionsData_Item_Title ;
      protected string gxTv_SdtDVB_SDTDropDownOptionsData_Item_Eventkey ;
   }

}
