using System;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Procedure that returns the grid state (XML) of the saved filter with the given title, from the
   /// user's saved filters under the key given (the store wwp_managefiltersloadsavedfilters lists,
   /// each Item's GridState holding the grid state's XML as text). "" when there is no such filter.
   /// </summary>
   public class wwp_managefiltersgetfilter : GXProcedure {
      public wwp_managefiltersgetfilter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           string aP1_FilterName ,
                           out string aP2_GridStateXml )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9FilterName = aP1_FilterName;
         this.AV10GridStateXml = "" ;
         initialize();
         executePrivate();
         aP2_GridStateXml=this.AV10GridStateXml;
      }

      void executePrivate( )
      {
         AV11SavedFiltersXml = context.GetSession().Get(AV8UserKey);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SavedFiltersXml)) )
         {
            AV10GridStateXml = XElement.Parse(AV11SavedFiltersXml).Elements("Item").Where(i => StringUtil.StrCmp((string)i.Element("Title"), AV9FilterName) == 0).Select(i => (string)i.Element("GridState")).FirstOrDefault() ?? "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         AV11SavedFiltersXml = "";
      }

      private string AV8UserKey ;
      private string AV9FilterName ;
      private string AV10GridStateXml ;
      private string AV11SavedFiltersXml ;
   }

}
