using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Procedure that returns the column choice (XML) the user keeps under the given key: the
	/// user's web session, where the page stores it. "" when there is none.
	/// </summary>
	public class loadcolumnsselectorstate : GXProcedure {
		public loadcolumnsselectorstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
                           out string aP1_ColumnsSelectorXML )
		{
			this.AV8Key = aP0_Key;
			this.AV9ColumnsSelectorXML = "" ;
			initialize();
			executePrivate();
			aP1_ColumnsSelectorXML=this.AV9ColumnsSelectorXML;
		}

		void executePrivate( )
		{
			AV10Session = context.GetSession();
			AV9ColumnsSelectorXML = AV10Session.Get(AV8Key);
			cleanup();
		}

		public override void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
		}

		private string AV8Key ;
		private string AV9ColumnsSelectorXML ;
		private IGxSession AV10Session ;
	}

}
