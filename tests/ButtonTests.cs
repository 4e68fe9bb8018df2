/*
 * Tests the page's Export and Print buttons by posting the signed-in page through Submit and
 * reading what the host sends back. Export sets a currency filter and then posts the export event.
 * It checks that the followed redirect is an .xlsx download whose folio rows are the USD ones.
 * Print is posted first without a month, which must give only a message and no new
 * prcRptComisiones log text. It is posted again with reportws.exe running, and the PDF the page
 * embeds as a base64 data URI is decoded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using OfficeOpenXml;
using Xunit;

namespace PortalCorredores.Tests
{
	/// <summary>The page's Export and Print buttons, on the page as PageTests sets it up.</summary>
	public partial class PageTests
	{
		/// <summary>
		/// Finds the web.config entry whose key matches, with the key regex-escaped so its dots
		/// match only dots, and returns its value attribute; a key that is not there gives "",
		/// because a failed match's group value is empty.
		/// </summary>
		static string WebSetting( string key )
		{
			return Regex.Match(File.ReadAllText(Path.Combine(WebHost.WebRoot, "web.config")), "key=\"" + Regex.Escape(key) + "\" value=\"([^\"]*)\"").Groups[1].Value;
		}

		[Fact]
		public void ExportDownloadsAWorkbookOfTheRowsOfTheFilterAsPosted( )
		{
			// Picking MONEDAORIGEN in the first filter row makes the page draw the vMONEDAORIGEN1
			// field, which the next Submit fills in.
			Submit("_EventName", "VDYNAMICFILTERSSELECTOR1.CLICK", "vDYNAMICFILTERSSELECTOR1", "MONEDAORIGEN");
			Submit("vMONEDAORIGEN1", "USD", "_EventName", "'DOEXPORT'");
			// The download is written into the web root, named after the last segment of the
			// redirected address; it is deleted before the asserts so a failing assert still
			// leaves no file.
			File.Delete(Path.Combine(WebHost.WebRoot, browser.Address.Segments.Last()));
			Assert.Matches("^/comisionesExport-\\d+\\.xlsx$", browser.Address.AbsolutePath);
			Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", browser.Headers["Content-Type"]);
			using ( ExcelPackage package = new ExcelPackage(new MemoryStream(browser.Data)) )
			{
				ExcelWorksheet sheet = package.Workbook.Worksheets[1];
				// Only cells starting with "F-" are kept, which skips the filter lines and the
				// title row, so the result must be exactly F-04, F-08, F-12.
				Assert.Equal(Usd, Enumerable.Range(1, sheet.Dimension.End.Row).Select(r => sheet.Cells[r, 1].Text).Where(t => t.StartsWith("F-")));
			}
		}

		[Fact]
		public void PrintShowsThePdfOfTheBrokerAndPeriodAndWithoutAMonthOnlyAMessage( )
		{
			string log = Path.Combine(WebHost.WebRoot, "log", "logtxt.log");
			// The log's current length is the offset after which only this test's lines lie.
			int start = File.Exists(log) ? File.ReadAllText(log).Length : 0;
			Submit("_EventName", "'DOIMPRIMIRINFORME'", "vPERIODOANYO", "2019");
			Assert.Contains("Seleccione el mes y el año del informe", WebUtility.HtmlDecode(browser.Body));
			Assert.True(! File.Exists(log) || ! File.ReadAllText(log).Substring(start).Contains("prcRptComisiones"));
			Process service = Process.Start(new ProcessStartInfo("mono", Path.Combine(WebHost.WebRoot, "bin", "reportws.exe") + " " + WebSetting("ws_rpt_comisiones.Port") + " " + WebSetting("ws_rpt_comisiones.Username") + " " + WebSetting("ws_rpt_comisiones.Password")) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			try
			{
				// its first line: it listens
				service.StandardOutput.ReadLine();
				Submit("_EventName", "'DOIMPRIMIRINFORME'", "vPERIODOMES", "5", "vPERIODOANYO", "2019");
			}
			finally
			{
				// The service may already have ended; WaitForExit after Kill makes sure it is gone
				// before the asserts run.
				if ( ! service.HasExited )
					service.Kill();
				service.WaitForExit();
			}
			// ASCII is enough to search the PDF for its plain-text markers.
			string pdf = Encoding.ASCII.GetString(Convert.FromBase64String(Regex.Match(browser.Body, "<iframe src=\"data:application/pdf;base64,([^\"]*)\"").Groups[1].Value));
			Assert.StartsWith("%PDF", pdf);
			Assert.Contains("Corredor: 1001", pdf);
			Assert.Contains("Periodo: 05/2019", pdf);
		}
	}
}
