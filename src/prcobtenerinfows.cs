using System;
using System.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that reads the settings of a web service endpoint from the application settings,
	/// each under the endpoint's key and its name: e.g. "ws_rpt_comisiones.Host", ".Port",
	/// ".Baseurl", ".Secure", ".Username", ".Password" and ".Ws".
	/// </summary>
	public class prcobtenerinfows : GXProcedure {
		public prcobtenerinfows( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
                           out SdtSDTInfoWS aP1_SDTInfoWS )
		{
			this.AV8Key = aP0_Key;
			this.AV9SDTInfoWS = new SdtSDTInfoWS(context) ;
			initialize();
			executePrivate();
			aP1_SDTInfoWS=this.AV9SDTInfoWS;
		}

		void executePrivate( )
		{
			AV9SDTInfoWS.gxTpr_Host = ConfigurationManager.AppSettings[AV8Key+".Host"];
			AV9SDTInfoWS.gxTpr_Port = (int)(NumberUtil.Val( ConfigurationManager.AppSettings[AV8Key+".Port"], "."));
			AV9SDTInfoWS.gxTpr_Baseurl = ConfigurationManager.AppSettings[AV8Key+".Baseurl"];
			AV9SDTInfoWS.gxTpr_Secure = (short)(NumberUtil.Val( ConfigurationManager.AppSettings[AV8Key+".Secure"], "."));
			AV9SDTInfoWS.gxTpr_Username = ConfigurationManager.AppSettings[AV8Key+".Username"];
			AV9SDTInfoWS.gxTpr_Password = ConfigurationManager.AppSettings[AV8Key+".Password"];
			AV9SDTInfoWS.gxTpr_Ws = ConfigurationManager.AppSettings[AV8Key+".Ws"];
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
		}

		private string AV8Key ;
		private SdtSDTInfoWS AV9SDTInfoWS ;
	}

}
