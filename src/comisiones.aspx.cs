using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class comisiones : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs before the page's formulas are evaluated, so the date, program name and disabled
		/// state of the broker fields are in place before any later step reads them.
		/// </summary>
		protected void before_start_formulas( )
		{
			// The date comes from the request context rather than the system clock, so it follows
			// whatever date that context reports.
			Gx_date = DateTimeUtil.Today( context) ;
			AV256Pgmname = "comisiones" ;
			// Clears any error code left on the shared context so that later steps in this request
			// start from zero.
			context.Gx_err = 0 ;
			edtavSdtinfocorredores_corredorid_Enabled = 0;
			// Each field needs both lines: the member drives server-side logic, and AssignProp
			// sends the same value, formatted as a plain integer string with no leading spaces, to
			// the rendered control.
			AssignProp("", false, edtavSdtinfocorredores_corredorid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorid_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorcodidentificador_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorcodidentificador_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorcodidentificador_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorcodigo_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorcodigo_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredornombrecompleto_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredornombrecompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredornombrecompleto_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorvigenciadesde_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorvigenciadesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorvigenciadesde_Enabled), 5, 0), true);
			edtavSdtinfocorredores_corredorvigenciahasta_Enabled = 0;
			AssignProp("", false, edtavSdtinfocorredores_corredorvigenciahasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSdtinfocorredores_corredorvigenciahasta_Enabled), 5, 0), true);
			// The active flag is a checkbox, so its Enabled lives on the control object rather
			// than a separate integer member.
			chkavSdtinfocorredores_corredoractivo.Enabled = 0;
			AssignProp("", false, chkavSdtinfocorredores_corredoractivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSdtinfocorredores_corredoractivo.Enabled), 5, 0), true);
		}
	}

}
