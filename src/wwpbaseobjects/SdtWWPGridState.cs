/*
 * A data holder: each property reads and writes its backing field with no validation.
 * loadgridstate and wwp_managefiltersgetfilter hand back a grid state only as XML text, not as
 * this type. The constructor runs initialize, so the two filter lists are never null on a new
 * instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// A grid's state: order, page, page size, column filters and dynamic filters. It is kept as XML
   /// under the program's name + "GridState".
   /// </summary>
   [Serializable]
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Not set by initialize, so it starts at 0; Orderedby likewise starts at 0 and Ordereddsc at
      /// false.
      /// </summary>
      public int gxTpr_Currentpage
      {
         get {
            return gxTv_SdtWWPGridState_Currentpage ;
         }

         set {
            gxTv_SdtWWPGridState_Currentpage = value;
         }

      }

      public short gxTpr_Orderedby
      {
         get {
            return gxTv_SdtWWPGridState_Orderedby ;
         }

         set {
            gxTv_SdtWWPGridState_Orderedby = value;
         }

      }

      public bool gxTpr_Ordereddsc
      {
         get {
            return gxTv_SdtWWPGridState_Ordereddsc ;
         }

         set {
            gxTv_SdtWWPGridState_Ordereddsc = value;
         }

      }

      /// <summary>
      /// Kept as text, not as a number; a new state has "" here.
      /// </summary>
      public string gxTpr_Pagesize
      {
         get {
            return gxTv_SdtWWPGridState_Pagesize ;
         }

         set {
            gxTv_SdtWWPGridState_Pagesize = value;
         }

      }

      /// <summary>
      /// Both collection setters store the reference they are given without copying, so two holders
      /// given the same list share every change made to it.
      /// </summary>
      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get {
            return gxTv_SdtWWPGridState_Filtervalues ;
         }

         set {
            gxTv_SdtWWPGridState_Filtervalues = value;
         }

      }

      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters
      {
         get {
            return gxTv_SdtWWPGridState_Dynamicfilters ;
         }

         set {
            gxTv_SdtWWPGridState_Dynamicfilters = value;
         }

      }

      /// <summary>
      /// Creates each collection with its item element name and the namespace string. The scalar
      /// fields keep their C# defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWWPGridState_Pagesize = "";
         gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "FilterValue", "PortalCorredores");
         gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( context, "DynamicFilter", "PortalCorredores");
         return  ;
      }

      protected int gxTv_SdtWWPGridState_Currentpage ;
      protected short gxTv_SdtWWPGridState_Orderedby ;
      protected bool gxTv_SdtWWPGridState_Ordereddsc ;
      protected string gxTv_SdtWWPGridState_Pagesize ;
      protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
      protected GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters ;
   }

}
