/*
 * Exposes a wrapped JSON POST endpoint at the service root that passes a program name and input
 * text to a logtxt worker sharing this request's context.
 */
using System;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;


namespace GeneXus.Programs
{
   [ServiceContract(Namespace = "GeneXus.Programs.logtxt_services")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class logtxt_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			BodyStyle = WebMessageBodyStyle.Wrapped,
			UriTemplate = "/")]
		public void execute( string Programname ,
							 string Input )
		{
			try
			{
				// When header processing fails, the method returns before creating the worker, but
				// the finally block still runs Cleanup.
				if ( ! ProcessHeaders("logtxt") )
				{
					return  ;
				}
				logtxt worker = new logtxt(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute(Programname,Input );
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				 // Any exception from the worker, including one that skips worker.cleanup, is
				 // handed to WebException.
				 WebException(e);
				return  ;
			}
			finally {
				Cleanup();
			}
			return  ;
		}

	}

}
