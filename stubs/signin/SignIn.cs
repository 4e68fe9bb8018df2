// Stand-in for the portal's sign-in (a plain handler, web.config maps signin.aspx to it): the
// broker's id, codes, name, validity dates (day/month/year) and active flag, from its form or from
// the URL's parameters of the same names, are kept in the web session as the SDTInfoCorredores the
// commissions page's Start reads (with the user's saved filters of that page, comisionesFilters, when
// given), and the browser goes on to comisiones.aspx.
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;

namespace SignIn
{
	public class SignInHandler : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable { get { return false; } }

		public void ProcessRequest( HttpContext http )
		{
			HttpRequest r = http.Request;
			if ( string.IsNullOrEmpty(r["CorredorId"]) )
			{
				http.Response.ContentType = "text/html";
				http.Response.Charset = "utf-8";
				http.Response.Write("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Ingreso</title></head><body><h2>Ingreso al portal de corredores</h2>"
					+ "<form method=\"post\" action=\"signin.aspx\"><table>"
					+ Field("CorredorId", "Id", "1001") + Field("CorredorCodIdentificador", "Código identificador", "76123456-7")
					+ Field("CorredorCodigo", "Código", "C-1001") + Field("CorredorNombreCompleto", "Nombre", "Corredora Los Andes")
					+ Field("CorredorVigenciaDesde", "Vigencia desde", "01/01/2024") + Field("CorredorVigenciaHasta", "Vigencia hasta", "31/12/2026")
					+ "<tr><td>Activo</td><td><input type=\"checkbox\" name=\"CorredorActivo\" value=\"true\" checked></td></tr>"
					+ "<tr><td>Filtros guardados (XML)</td><td><textarea name=\"comisionesFilters\" cols=\"60\"></textarea></td></tr>"
					+ "</table><button type=\"submit\">Ingresar</button></form></body></html>");
				return;
			}
			GxContext context = new GxContext();
			SdtSDTInfoCorredores corredor = new SdtSDTInfoCorredores(context);
			corredor.gxTpr_Corredorid = (long)NumberUtil.Val(r["CorredorId"], ".");
			corredor.gxTpr_Corredorcodidentificador = r["CorredorCodIdentificador"] ?? "";
			corredor.gxTpr_Corredorcodigo = r["CorredorCodigo"] ?? "";
			corredor.gxTpr_Corredornombrecompleto = r["CorredorNombreCompleto"] ?? "";
			corredor.gxTpr_Corredorvigenciadesde = context.localUtil.CToD(r["CorredorVigenciaDesde"], 2);
			corredor.gxTpr_Corredorvigenciahasta = context.localUtil.CToD(r["CorredorVigenciaHasta"], 2);
			corredor.gxTpr_Corredoractivo = StringUtil.StrToBool(r["CorredorActivo"]);
			context.GetSession().Set("SDTInfoCorredores", corredor.ToJSonString());
			// The user's saved filters of the commissions page, when given: the store its manage-filters menu lists them from.
			if ( ! string.IsNullOrEmpty(r["comisionesFilters"]) )
				context.GetSession().Set("comisionesFilters", r["comisionesFilters"]);
			http.Response.Redirect("comisiones.aspx", false);
		}

		static string Field( string name, string caption, string value )
		{
			return "<tr><td>" + caption + "</td><td><input type=\"text\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"></td></tr>";
		}
	}
}
