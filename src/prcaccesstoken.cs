/*
 * execute stores the credentials and a fresh SDT, initialize builds the HTTP client and the
 * settings holders, and executePrivate fills the client from the settings read by
 * prcobtenerinfows, sends the POST and parses the reply into the SDT that execute hands back
 * through its out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that asks the token endpoint (settings under "ws_access_token") for an access
	/// token: it posts the user and password as a form and reads the JSON answer into the SDT.
	/// When the endpoint refuses them, the SDT's access_token stays empty.
	/// </summary>
	public class prcaccesstoken : GXProcedure {
		public prcaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Username ,
                           string aP1_Password ,
                           out SdtAccessTokenSDT aP2_AccessTokenSDT )
		{
			this.AV8Username = aP0_Username;
			this.AV9Password = aP1_Password;
			this.AV10AccessTokenSDT = new SdtAccessTokenSDT(context) ;
			// initialize must run before executePrivate, which uses the client and settings
			// objects it creates; without it those fields would still be null.
			initialize();
			executePrivate();
			aP2_AccessTokenSDT=this.AV10AccessTokenSDT;
		}

		void executePrivate( )
		{
			GXt_SdtSDTInfoWS1 = AV11SDTInfoWS;
			new prcobtenerinfows(context ).execute(  "ws_access_token", out  GXt_SdtSDTInfoWS1) ;
			AV11SDTInfoWS = GXt_SdtSDTInfoWS1;
			AV12httpclient.Host = AV11SDTInfoWS.gxTpr_Host;
			AV12httpclient.Port = AV11SDTInfoWS.gxTpr_Port;
			AV12httpclient.BaseURL = AV11SDTInfoWS.gxTpr_Baseurl;
			AV12httpclient.Secure = (int)(AV11SDTInfoWS.gxTpr_Secure);
			AV12httpclient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			// Each value is percent-escaped, so an '&' or '=' in a user name or password cannot
			// split the form or add fields.
			AV12httpclient.AddString("grant_type=password&username="+Uri.EscapeDataString(AV8Username)+"&password="+Uri.EscapeDataString(AV9Password));
			AV12httpclient.Execute("POST",AV11SDTInfoWS.gxTpr_Ws);
			AV10AccessTokenSDT.FromJSonString(AV12httpclient.ToString(), null);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// The constructor sets IsMain to false, so when called from another program this
			// leaves the caller's connections open.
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
			AV11SDTInfoWS = new SdtSDTInfoWS(context);
			GXt_SdtSDTInfoWS1 = new SdtSDTInfoWS(context);
			AV12httpclient = new GxHttpClient( context);
		}

		private string AV8Username ;
		private string AV9Password ;
		private GxHttpClient AV12httpclient ;
		private SdtAccessTokenSDT AV10AccessTokenSDT ;
		private SdtSDTInfoWS AV11SDTInfoWS ;
		private SdtSDTInfoWS GXt_SdtSDTInfoWS1 ;
	}

}
