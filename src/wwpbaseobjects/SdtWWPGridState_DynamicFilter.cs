/*
 * A data holder with four get/set properties over backing fields and no checks. The values are
 * kept as strings whatever the type of the selected field, so parsing them is left to the code
 * that reads the filter.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One dynamic filter row of a grid state: the selected field, its operator and value(s).
   /// </summary>
   [Serializable]
   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      public SdtWWPGridState_DynamicFilter( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Selected
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Selected ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Selected = value;
         }

      }

      /// <summary>
      /// Not set by initialize, so a new filter has operator 0.
      /// </summary>
      public short gxTpr_Operator
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Operator ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Operator = value;
         }

      }

      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Value ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Value = value;
         }

      }

      /// <summary>
      /// Stored independently of Value; nothing here checks that the two form an ordered range.
      /// </summary>
      public string gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Valueto = value;
         }

      }

      /// <summary>
      /// Resets only the three strings to "", so calling it again on a used filter leaves Operator
      /// as it was.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWWPGridState_DynamicFilter_Selected = "";
         gxTv_SdtWWPGridState_DynamicFilter_Value = "";
         gxTv_SdtWWPGridState_DynamicFilter_Valueto = "";
         return  ;
      }

      protected string gxTv_SdtWWPGridState_DynamicFilter_Selected ;
      protected short gxTv_SdtWWPGridState_DynamicFilter_Operator ;
      protected string gxTv_SdtWWPGridState_DynamicFilter_Value ;
      protected string gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
   }

}
