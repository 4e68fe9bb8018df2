/*
 * A data holder of three strings behind get/set properties, with no checks or conversion. The
 * constructor runs initialize, so a new filter reads "" in every field rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One column filter of a grid state: its name (TF...), value and upper bound.
   /// </summary>
   [Serializable]
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Name ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Name = value;
         }

      }

      /// <summary>
      /// Value and Valueto are both text whatever the column's type, and nothing here checks that
      /// Value does not exceed Valueto.
      /// </summary>
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Value ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Value = value;
         }

      }

      public string gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Valueto ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Valueto = value;
         }

      }

      /// <summary>
      /// Every field is a string, so this resets the whole filter to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWWPGridState_FilterValue_Name = "";
         gxTv_SdtWWPGridState_FilterValue_Value = "";
         gxTv_SdtWWPGridState_FilterValue_Valueto = "";
         return  ;
      }

      protected string gxTv_SdtWWPGridState_FilterValue_Name ;
      protected string gxTv_SdtWWPGridState_FilterValue_Value ;
      protected string gxTv_SdtWWPGridState_FilterValue_Valueto ;
   }

}
