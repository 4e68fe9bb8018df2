/*
 * Tests the grid's column-title menus, columns selector and saved-filter menu, posting their
 * events through the PageTests fixture's Submit. TitleMenu fills the four DDO_GRID fields one
 * option click sends. KeptColumns parses the JSON the page keeps in its hidden vCOLUMNSSELECTOR
 * input. The hiding test passes that choice to ExportTests.Export with a fresh context and an
 * empty grid state.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using Xunit;

namespace PortalCorredores.Tests
{
	/// <summary>The page's column-title menu, columns selector and manage-filters menu, on the movements PageTests signs in to.</summary>
	public partial class PageTests
	{
		/// <summary>A column-title menu's choice, as its button posts it.</summary>
		void TitleMenu( string key, string column, string text, string selected )
		{
			// key is the menu option such as "<#OrderDSC#>" or "<#Filter#>". text is the typed
			// filter and selected the chosen values.
			Submit("_EventName", "DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_Activeeventkey", key, "DDO_GRID_Selectedcolumn", column, "DDO_GRID_Filteredtext_get", text, "DDO_GRID_Selectedvalue_get", selected);
		}

		/// <summary>The column choice the page keeps, as it draws it back.</summary>
		SdtWWPColumnsSelector KeptColumns( IGxContext context )
		{
			SdtWWPColumnsSelector columns = new SdtWWPColumnsSelector(context);
			// The value is HTML-encoded in the page, so it is decoded before parsing; with no such
			// input it parses "".
			columns.FromJSonString(WebUtility.HtmlDecode(Regex.Match(browser.Body, "name=\"vCOLUMNSSELECTOR\" value=\"([^\"]*)\"").Groups[1].Value), null);
			return columns;
		}

		[Fact]
		public void SortingByMontoDescendingReversesTheRowsAndTheGlosaAndDebeHaberFiltersNarrowThem( )
		{
			// Every row is inserted as Haber (2), so two rows are switched to Debe to give the
			// Debe/Haber filter something to keep.
			TestDb.Scalar("UPDATE \"PCCuentaCorrienteContratante\" SET \"CuentaCorrienteDebeHaber\" = 1 WHERE \"cPlanPagoDocumentadoFolio\" IN ('F-01', 'F-11')");
			// Amounts equal the row number, so descending by amount gives F-12 down to F-03 on the
			// ten-row first page.
			TitleMenu("<#OrderDSC#>", "CuentaCorrienteMonto", "", "5");
			Assert.Equal(Range(3, 12).Reverse(), Folios());
			Assert.Contains("Monto origen ▼</summary>", browser.Body);
			// "Comisión 1" matches the glosas of rows 1, 10, 11 and 12, still in descending amount
			// order.
			TitleMenu("<#Filter#>", "CuentaCorrienteGlosa", "Comisión 1", "");
			Assert.Equal(new[] { "F-12", "F-11", "F-10", "F-01" }, Folios());
			// The selected value is a JSON array of codes; only the two Debe rows remain.
			TitleMenu("<#Filter#>", "CuentaCorrienteDebeHaber", "", "[\"1\"]");
			Assert.Equal(new[] { "F-11", "F-01" }, Folios());
			string page = WebUtility.HtmlDecode(browser.Body);
			Assert.Contains("value=\"Comisión 1\"", page);
			Assert.Contains("value=\"1\" checked>Debe", page);
		}

		[Fact]
		public void HidingAColumnRemovesItFromTheGridAndFromTheExportMadeNext( )
		{
			GxContext context = new GxContext();
			SdtWWPColumnsSelector columns = KeptColumns(context);
			// Item(2) is the Glosa column, as the asserts below show.
			columns.gxTpr_Columns.Item(2).gxTpr_Isvisible = false;
			Submit("_EventName", "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues", columns.ToJSonString());
			Assert.Equal(Range(1, 10), Folios());
			Assert.DoesNotContain("id=\"CUENTACORRIENTEGLOSA_", browser.Body);
			string error;
			// An empty grid state applies no filter, so every row is exported; no cell containing
			// "Comisión" proves the Glosa column was left out.
			string sheet = ExportTests.Export(context, new SdtWWPGridState(context), KeptColumns(context), out error);
			Assert.Contains("\n" + string.Join("|", ExportTests.Columns.Where(c => c != "Glosa")) + "\n", sheet);
			Assert.DoesNotContain("Comisión", sheet);
		}

		[Fact]
		public void ASavedFilterNarrowsTheRowsAndCleanFiltersBringsEveryRowBack( )
		{
			GxContext context = new GxContext();
			SdtWWPGridState usd = new SdtWWPGridState(context);
			new wwp_gridstateaddfiltervalue(context).execute(ref usd, "TFMONEDAORIGEN", true, "USD", "");
			// A saved-filter collection with one item titled "Dólares" holding the USD filter,
			// handed to sign-in in the query string.
			string saved = new XElement("GridStateCollection", new XElement("Item", new XElement("Title", "Dólares"), new XElement("GridState", usd.ToXml(false, true, "WWPGridState", "PortalCorredores")))).ToString();
			browser.Get("signin.aspx?CorredorId=1001&CorredorActivo=true&comisionesFilters=" + Uri.EscapeDataString(saved));
			Assert.Contains(">Dólares</button>", WebUtility.HtmlDecode(browser.Body));
			Submit("_EventName", "DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_Activeeventkey", "Dólares");
			Assert.Equal(Usd, Folios());
			// A typed folio filter narrows the saved filter further: of F-04, F-08 and F-12 only
			// F-12 starts with "F-1".
			Submit("vCPLANPAGODOCUMENTADOFOLIO1", "F-1");
			Assert.Equal(new[] { "F-12" }, Folios());
			// <#Clean#> drops every filter, bringing back all twelve rows over two pages.
			Submit("_EventName", "DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_Activeeventkey", "<#Clean#>");
			Assert.Equal(Range(1, 10), Folios());
			Assert.Equal("Página 1 de 2", Caption());
		}
	}
}
