using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Procedure that returns the work-with context kept in the user's web session under
	/// "WWPContext" (an empty one when there is none).
	/// </summary>
	public class loadwwpcontext : GXProcedure {
		public loadwwpcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtWWPContext aP0_WWPContext )
		{
			initialize();
			executePrivate();
			aP0_WWPContext=this.AV8WWPContext;
		}

		void executePrivate( )
		{
			AV9Session = context.GetSession();
			AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "WWPContext", "PortalCorredores");
			cleanup();
		}

		public override void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			AV8WWPContext = new SdtWWPContext(context);
		}

		private IGxSession AV9Session ;
		private SdtWWPContext AV8WWPContext ;
	}

}
