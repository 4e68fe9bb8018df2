/*
 * Adds one filter entry, with its name, value and upper bound, to the filter values of the grid
 * state passed by reference, but only when the filter is active.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Procedure that adds a column filter (name, value and upper bound) to a grid state, when the
   /// filter is active.
   /// </summary>
   public class wwp_gridstateaddfiltervalue : GXProcedure {
      public wwp_gridstateaddfiltervalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPGridState aP0_GridState ,
                           string aP1_FilterName ,
                           bool aP2_IsFilterActive ,
                           string aP3_Value ,
                           string aP4_ValueTo )
      {
         // When the filter is inactive nothing is added, so the grid state keeps only the filters
         // in use.
         if ( aP2_IsFilterActive )
         {
            // Each call makes a new entry, so entries added by earlier calls are not changed
            // through the reused field.
            AV8GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
            AV8GridStateFilterValue.gxTpr_Name = aP1_FilterName;
            AV8GridStateFilterValue.gxTpr_Value = aP3_Value;
            AV8GridStateFilterValue.gxTpr_Valueto = aP4_ValueTo;
            aP0_GridState.gxTpr_Filtervalues.Add(AV8GridStateFilterValue);
         }
      }

      private SdtWWPGridState_FilterValue AV8GridStateFilterValue ;
   }

}
