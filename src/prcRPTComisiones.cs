/*
 * Fetches a commission report from a remote web service and hands it back as a base64 string.
 * execute copies CorredorId, PeriodoAnio and PeriodoMes into fields, initialize creates the helper
 * objects, and executePrivate does the work: it reads connection settings for a fixed service key,
 * configures the HTTP client, obtains an access token, POSTs a JSON body, parses the reply and
 * takes its Informebase64 value as the result. executeSubmit runs the same path on a thread-pool
 * thread using a fresh instance. cleanup closes database connections only when the instance
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
using System.Threading;
namespace GeneXus.Programs {
	public class prcrptcomisiones : GXProcedure {
		/// <summary>
		/// Standalone entry: creates and owns a new context and loads its data stores, so IsMain is
		/// true and cleanup will close this context's connections.
		/// </summary>
		public prcrptcomisiones( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested call: shares the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public prcrptcomisiones( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates the SDT and HTTP client
		/// objects that executePrivate dereferences; the out value is read only after
		/// executePrivate has finished.
		/// </summary>
		public void execute( long aP0_CorredorId ,
                           short aP1_PeriodoAnio ,
                           short aP2_PeriodoMes ,
                           out string aP3_rptbase64 )
		{
			this.AV10CorredorId = aP0_CorredorId;
			this.AV16PeriodoAnio = aP1_PeriodoAnio;
			this.AV17PeriodoMes = aP2_PeriodoMes;
			this.AV18rptbase64 = "" ;
			initialize();
			executePrivate();
			aP3_rptbase64=this.AV18rptbase64;
		}

		/// <summary>
		/// Returns the same string that execute writes to its out parameter; that out value is
		/// stored in the aP3_rptbase64 field.
		/// </summary>
		public string executeUdp( long aP0_CorredorId ,
                                short aP1_PeriodoAnio ,
                                short aP2_PeriodoMes )
		{
			execute(aP0_CorredorId, aP1_PeriodoAnio, aP2_PeriodoMes, out aP3_rptbase64);
			return AV18rptbase64 ;
		}

		/// <summary>
		/// The queued work runs on a separate instance that gets copies of the inputs and a context
		/// configured from this one, so its fields are independent of this object's.
		/// </summary>
		public void executeSubmit( long aP0_CorredorId ,
                                 short aP1_PeriodoAnio ,
                                 short aP2_PeriodoMes ,
                                 out string aP3_rptbase64 )
		{
			prcrptcomisiones objprcrptcomisiones;
			objprcrptcomisiones = new prcrptcomisiones();
			objprcrptcomisiones.AV10CorredorId = aP0_CorredorId;
			objprcrptcomisiones.AV16PeriodoAnio = aP1_PeriodoAnio;
			objprcrptcomisiones.AV17PeriodoMes = aP2_PeriodoMes;
			objprcrptcomisiones.AV18rptbase64 = "" ;
			objprcrptcomisiones.context.SetSubmitInitialConfig(context);
			objprcrptcomisiones.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with this thread's
			// culture settings.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprcrptcomisiones);
			aP3_rptbase64=this.AV18rptbase64;
		}

		/// <summary>
		/// Thread-pool entry point; any exception from the worker is written to the event log and
		/// then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcrptcomisiones)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The settings object is passed by out into a temporary and then copied back, and the
			// token below follows the same pattern.
			GXt_SdtSDTInfoWS1 = AV15SDTInfoWS;
			new prcobtenerinfows(context ).execute(  "ws_rpt_comisiones", out  GXt_SdtSDTInfoWS1) ;
			AV15SDTInfoWS = GXt_SdtSDTInfoWS1;
			AV8httpclient.Host = AV15SDTInfoWS.gxTpr_Host;
			AV8httpclient.Port = AV15SDTInfoWS.gxTpr_Port;
			AV8httpclient.BaseURL = AV15SDTInfoWS.gxTpr_Baseurl;
			AV8httpclient.Secure = (int)(AV15SDTInfoWS.gxTpr_Secure);
			GXt_SdtAccessTokenSDT2 = AV9AccessTokenSDT;
			// The token request uses the username and password taken from the same settings record
			// that configured the HTTP client.
			new prcaccesstoken(context ).execute(  AV15SDTInfoWS.gxTpr_Username,  AV15SDTInfoWS.gxTpr_Password, out  GXt_SdtAccessTokenSDT2) ;
			AV9AccessTokenSDT = GXt_SdtAccessTokenSDT2;
			new logtxt(context ).execute(  AV22Pgmname,  "access_token received") ;
			// Numbers are trimmed and spliced unquoted into placeholders %1 to %3, and the token
			// into a quoted %4; for example CorredorId 123 and PeriodoMes 5 appear as
			// "CorredorId": 123 and "PeriodoMes": 5.
			AV12body = StringUtil.Format( "{\"CorredorId\": %1, \"PeriodoAnio\": %2, \"PeriodoMes\": %3, \"token\" : \"%4\"}", StringUtil.LTrimStr( (decimal)(AV10CorredorId), 10, 0), StringUtil.LTrimStr( (decimal)(AV16PeriodoAnio), 4, 0), StringUtil.LTrimStr( (decimal)(AV17PeriodoMes), 4, 0), AV9AccessTokenSDT.gxTpr_Access_token, "", "", "", "", "");
			AV8httpclient.AddHeader("Content-Type", "application/json");
			AV8httpclient.AddString(AV12body);
			// Sends the body to the path held in the settings' Ws value, on the host, port and
			// base URL set above.
			AV8httpclient.Execute("POST",AV15SDTInfoWS.gxTpr_Ws);
			// The raw response text is parsed into the report SDT, and the result string is
			// whatever its Informebase64 value holds after parsing.
			AV19SDTRptComisiones.FromJSonString(AV8httpclient.ToString(), null);
			AV18rptbase64 = AV19SDTRptComisiones.gxTpr_Informebase64;
			// Logs the result, the raw response and the client's error description, in that order,
			// under the program name.
			new logtxt(context ).execute(  AV22Pgmname,  AV18rptbase64) ;
			new logtxt(context ).execute(  AV22Pgmname,  AV8httpclient.ToString()) ;
			new logtxt(context ).execute(  AV22Pgmname,  AV8httpclient.ErrDescription) ;
			// cleanup runs as the last step of executePrivate, so each call path ends with
			// exitApplication.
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

		/// <summary>
		/// Every object used by executePrivate is created here; AV22Pgmname ends as the name
		/// written to each log entry, and Gx_err is reset to 0.
		/// </summary>
		public override void initialize( )
		{
			AV15SDTInfoWS = new SdtSDTInfoWS(context);
			GXt_SdtSDTInfoWS1 = new SdtSDTInfoWS(context);
			AV8httpclient = new GxHttpClient( context);
			AV9AccessTokenSDT = new SdtAccessTokenSDT(context);
			GXt_SdtAccessTokenSDT2 = new SdtAccessTokenSDT(context);
			AV22Pgmname = "";
			AV12body = "";
			AV19SDTRptComisiones = new SdtSDTRptComisiones(context);
			AV22Pgmname = "prcRptComisiones";
			AV22Pgmname = "prcRptComisiones";
			context.Gx_err = 0;
		}

		private short AV16PeriodoAnio ;
		private short AV17PeriodoMes ;
		private long AV10CorredorId ;
		private string AV22Pgmname ;
		private string AV18rptbase64 ;
		private string AV12body ;
		private string aP3_rptbase64 ;
		private GxHttpClient AV8httpclient ;
		private SdtAccessTokenSDT AV9AccessTokenSDT ;
		private SdtAccessTokenSDT GXt_SdtAccessTokenSDT2 ;
		private SdtSDTInfoWS AV15SDTInfoWS ;
		private SdtSDTInfoWS GXt_SdtSDTInfoWS1 ;
		private SdtSDTRptComisiones AV19SDTRptComisiones ;
	}

}
