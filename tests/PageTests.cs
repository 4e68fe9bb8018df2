/*
 * Supplies the shared fixture of the partial PageTests class and its own tests of the commissions
 * page. Each test gets a new browser session, a table refilled with twelve movements, and a
 * sign-in carrying the broker's data. Submit rebuilds the form from the last page drawn and
 * changes the fields given. It posts to comisiones.aspx, and Folios and Caption scrape the result.
 * Several tests return with a plain GET to show that filters and paging are kept in the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using Xunit;

namespace PortalCorredores.Tests
{
	/// <summary>The commissions page through the host, as a user browses it after signing in.</summary>
	public partial class PageTests
	{
		/// <summary>
		/// One cookie container per test, so all of a test's requests share one server session.
		/// </summary>
		WebClientSession browser = new WebClientSession();
		/// <summary>
		/// The USD rows, those with i % 4 == 0.
		/// </summary>
		static readonly string[] Usd = { "F-04", "F-08", "F-12" };

		/// <summary>Twelve movements, folios F-01 to F-12 dated 1 to 12 January 2024; 4, 8 and 12 in USD, the others in CLP.</summary>
		public PageTests( )
		{
			TestDb.Clear();
			// Row i has amount, saldo and monto i, glosa "Comisión i", kind 2 (Haber) and date i
			// January 2024.
			for ( int i = 1; i <= 12; i++ )
				new prcagregardatoscccontratante().execute(i, 7, "RUT-7", "Ana", new DateTime(2024, 1, i), 1, 4101, "", "Comisiones", true, "Comisión " + i, 2, 0, i, i, i, "CP-" + i, i % 4 == 0 ? "USD" : "CLP", 1, 2024, 1, "s", new DateTime(2024, 4, 1), i, "F-" + i.ToString("00"), 1);
			// The body this leaves is the page the tests start from, which shows the broker's
			// name.
			browser.Get("signin.aspx?CorredorId=1001&CorredorNombreCompleto=Corredora%20Los%20Andes&CorredorVigenciaDesde=01/01/2024&CorredorVigenciaHasta=31/12/2026&CorredorActivo=true");
		}

		/// <summary>Submits the page's form as it was drawn, with the given fields (name, value, ...) changed.</summary>
		void Submit( params string[] changes )
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			// Each named input is posted with its HTML-decoded value, whatever its type; a missing
			// value attribute gives "".
			foreach ( Match m in Regex.Matches(browser.Body, "<input ([^>]*)>") )
			{
				Match name = Regex.Match(m.Groups[1].Value, "name=\"([^\"]*)\""), value = Regex.Match(m.Groups[1].Value, "value=\"([^\"]*)\"");
				if ( name.Success )
					form[name.Groups[1].Value] = WebUtility.HtmlDecode(value.Groups[1].Value);
			}
			// A select posts its option marked selected, or "" when none is.
			foreach ( Match m in Regex.Matches(browser.Body, "<select [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>") )
				form[m.Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(m.Groups[2].Value, "value=\"([^\"]*)\" selected").Groups[1].Value);
			// changes come in name/value pairs, and a later pair overrides both the drawn value
			// and an earlier pair.
			for ( int i = 0; i < changes.Length; i += 2 )
				form[changes[i]] = changes[i + 1];
			// Only values are escaped; field names are posted as they stand.
			browser.Post("comisiones.aspx", "application/x-www-form-urlencoded", string.Join("&", form.Select(f => f.Key + "=" + Uri.EscapeDataString(f.Value))));
			// Every submit must answer 200, so later scraping never runs on an error page.
			Assert.Equal(200, browser.Status);
		}

		void Page( string page )
		{
			// page is "Next", "Previous", "Last" or a page number as text.
			Submit("_EventName", "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", page);
		}

		string[] Folios( )
		{
			// Folios in the order the grid draws them.
			return Regex.Matches(browser.Body, "id=\"CPLANPAGODOCUMENTADOFOLIO_\\d+\">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
		}

		string Caption( )
		{
			return WebUtility.HtmlDecode(Regex.Match(browser.Body, "PaginationBarCaption\">([^<]*)<").Groups[1].Value);
		}

		/// <summary>
		/// For example, Range(3, 12) gives F-03 through F-12.
		/// </summary>
		static string[] Range( int from, int to )
		{
			return Enumerable.Range(from, to - from + 1).Select(i => "F-" + i.ToString("00")).ToArray();
		}

		[Fact]
		public void ShowsTheBrokerAndTenRowsAndTheNextPageHoldsTheOtherTwo( )
		{
			Assert.Equal(200, browser.Status);
			Assert.Contains("value=\"Corredora Los Andes\"", browser.Body);
			Assert.Equal(Range(1, 10), Folios());
			Assert.Equal("Página 1 de 2", Caption());
			Page("Next");
			Assert.Equal(Range(11, 12), Folios());
			Assert.Equal("Página 2 de 2", Caption());
		}

		[Fact]
		public void AMonedaFilterShowsOnlyItsRowsFromThePageOne( )
		{
			Submit("_EventName", "VDYNAMICFILTERSSELECTOR1.CLICK", "vDYNAMICFILTERSSELECTOR1", "MONEDAORIGEN");
			// a typed value posts the form (no event: the refresh) when the field is left
			Assert.Matches("<input [^>]*id=\"vMONEDAORIGEN1\"[^>]* onchange=\"this.form.submit\\(\\)\"", browser.Body);
			// Moving to page 2 first shows that a new filter value sends the grid back to page 1.
			Page("Next");
			Submit("vMONEDAORIGEN1", "US");
			Assert.Equal(Usd, Folios());
			Assert.Equal("Página 1 de 1", Caption());
			// No currency starts with "SD", but switching the operator to 1 (contains) matches
			// USD.
			Submit("vMONEDAORIGEN1", "SD");
			Assert.Empty(Folios());
			Submit("_EventName", "VDYNAMICFILTERSOPERATOR1.CLICK", "vDYNAMICFILTERSOPERATOR1", "1");
			Assert.Equal(Usd, Folios());
		}

		[Fact]
		public void ABadDateIsRefusedWithTheDateMessageAndAPeriodNarrowsTheRows( )
		{
			Submit("_EventName", "VDYNAMICFILTERSSELECTOR1.CLICK", "vDYNAMICFILTERSSELECTOR1", "CUENTACORRIENTEFECHA");
			// 31 February does not exist, and 01/01/0000 below is refused as well.
			Submit("vCUENTACORRIENTEFECHA1", "31/02/24");
			Assert.Contains("El valor de Cuenta Corriente Fecha1 no es una fecha válida", WebUtility.HtmlDecode(browser.Body));
			Submit("vCUENTACORRIENTEFECHA1", "01/01/0000");
			Assert.Contains("El valor de Cuenta Corriente Fecha1 no es una fecha válida", WebUtility.HtmlDecode(browser.Body));
			// Two-digit years, with both ends inclusive: 5 to 7 January.
			Submit("vCUENTACORRIENTEFECHA1", "05/01/24", "vCUENTACORRIENTEFECHA_TO1", "07/01/24");
			Assert.Equal(Range(5, 7), Folios());
			Assert.DoesNotContain("no es una fecha", WebUtility.HtmlDecode(browser.Body));
		}

		[Fact]
		public void AddedRowsNarrowTogetherAndRemovingTheFirstMovesTheSecondUp( )
		{
			// "F-1" matches only F-10 to F-12, because F-01 to F-09 start with "F-0".
			Submit("vCPLANPAGODOCUMENTADOFOLIO1", "F-1");
			Assert.Equal(Range(10, 12), Folios());
			Submit("_EventName", "'ADDDYNAMICFILTERS1'");
			Submit("_EventName", "VDYNAMICFILTERSSELECTOR2.CLICK", "vDYNAMICFILTERSSELECTOR2", "MONEDAORIGEN");
			Submit("vMONEDAORIGEN2", "USD");
			Assert.Equal(new[] { "F-12" }, Folios());
			// Removing row 1 moves the currency filter into row 1, as the selector check below
			// shows.
			Submit("_EventName", "'REMOVEDYNAMICFILTERS1'");
			Assert.Equal(Usd, Folios());
			Assert.Contains("<option value=\"MONEDAORIGEN\" selected>", Regex.Match(browser.Body, "<select id=\"vDYNAMICFILTERSSELECTOR1\".*?</select>").Value);
			// the filter left is the one kept for the session
			browser.Get("comisiones.aspx");
			Assert.Equal(Usd, Folios());
		}

		[Fact]
		public void PagingStaysOnThePageOneGoesToTheLastAndFollowsTheRowsPerPage( )
		{
			// Previous on the first page stays there.
			Page("Previous");
			Assert.Equal(Range(1, 10), Folios());
			Page("Last");
			Assert.Equal(Range(11, 12), Folios());
			// At five rows per page the twelve rows need three pages, and the grid goes back to
			// page 1.
			Submit("_EventName", "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_Rowsperpageselectedvalue", "5");
			Assert.Equal(Range(1, 5), Folios());
			Assert.Equal("Página 1 de 3", Caption());
			Page("3");
			Assert.Equal(Range(11, 12), Folios());
			// coming back to the page in the session brings back its rows per page and page
			browser.Get("comisiones.aspx");
			Assert.Equal(Range(11, 12), Folios());
			Assert.Equal("Página 3 de 3", Caption());
		}
	}
}
