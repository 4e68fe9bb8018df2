using System;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Procedure that lists the options of a page's manage-filters menu: "Limpiar filtros" (key
   /// &lt;#Clean#&gt;), then one option per filter the user saved, keyed by its title. The saved filters
   /// are kept in the user's store (the web session) under the key given, as
   /// &lt;GridStateCollection&gt;&lt;Item&gt;&lt;Title&gt;..&lt;/Title&gt;&lt;GridState&gt;(the grid state's XML)&lt;/GridState&gt;&lt;/Item&gt;..
   /// The script and table name are what a client-side menu would run to clear the dynamic filters;
   /// the plain menu posts its choice instead, so they are not used.
   /// </summary>
   public class wwp_managefiltersloadsavedfilters : GXProcedure {
      public wwp_managefiltersloadsavedfilters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           string aP1_CleanFiltersScript ,
                           string aP2_TableName ,
                           out GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> aP3_ManageFiltersData )
      {
         this.AV8UserKey = aP0_UserKey;
         initialize();
         executePrivate();
         aP3_ManageFiltersData=this.AV9ManageFiltersData;
      }

      void executePrivate( )
      {
         AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV10Item.gxTpr_Title = "Limpiar filtros";
         AV10Item.gxTpr_Eventkey = "<#Clean#>";
         AV9ManageFiltersData.Add(AV10Item);
         AV11SavedFiltersXml = context.GetSession().Get(AV8UserKey);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SavedFiltersXml)) )
         {
            foreach ( XElement AV12SavedFilter in XElement.Parse(AV11SavedFiltersXml).Elements("Item") )
            {
               AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
               AV10Item.gxTpr_Title = (string)AV12SavedFilter.Element("Title");
               AV10Item.gxTpr_Eventkey = AV10Item.gxTpr_Title;
               AV9ManageFiltersData.Add(AV10Item);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV11SavedFiltersXml = "";
      }

      private string AV8UserKey ;
      private string AV11SavedFiltersXml ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV9ManageFiltersData ;
      private SdtDVB_SDTDropDownOptionsData_Item AV10Item ;
   }

}
