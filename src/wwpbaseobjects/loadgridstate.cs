using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Procedure that returns the grid state (XML) the user keeps under the given key: the user's
	/// web session, where the page stores it. "" when there is none.
	/// </summary>
	public class loadgridstate : GXProcedure {
		public loadgridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public string executeUdp( string aP0_Key )
		{
			this.AV8Key = aP0_Key;
			this.AV9GridStateXML = "" ;
			initialize();
			executePrivate();
			return AV9GridStateXML ;
		}

		void executePrivate( )
		{
			AV10Session = context.GetSession();
			AV9GridStateXML = AV10Session.Get(AV8Key);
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
		private string AV9GridStateXML ;
		private IGxSession AV10Session ;
	}

}
