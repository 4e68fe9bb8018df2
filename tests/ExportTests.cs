/*
 * Tests the comisionesexport procedure in process, without the web host. The constructor empties
 * the table and inserts five movements. Export stores a grid state, and optionally a column
 * choice, in the context's session as XML. It runs the procedure, loads the workbook it wrote,
 * deletes the file and flattens the first sheet into text. State builds a grid state with at most
 * one dynamic filter and one filter value. MenuTests reuses Export and Columns to check that the
 * page's column choice reaches the export.
 */
using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using OfficeOpenXml;
using Xunit;

namespace PortalCorredores.Tests
{
	public class ExportTests
	{
		/// <summary>
		/// The sheet's column titles in order; expected title lines are built from this by dropping
		/// hidden columns.
		/// </summary>
		internal static readonly string[] Columns = { "Folio documentación", "Glosa", "Fecha", "Moneda origen", "Monto origen", "Tipo cambio", "$ Debe/Haber", "$ Debe", "$ Haber", "$ Saldo", "Comprobante pago" };

		/// <summary>Five movements: folio, glosa, date, currency, amount, Debe/Haber (1 Debe, 2 Haber, 3 No Aplica).</summary>
		public ExportTests( )
		{
			TestDb.Clear();
			Insert(1, "F-100", "Comisión 1", new DateTime(2024, 1, 2), "CLP", 100, 2);
			Insert(2, "F-210", "Comisión 2", new DateTime(2024, 1, 5), "USD", 200, 1);
			Insert(3, "F-120", "Descuento 3", new DateTime(2024, 1, 5), "CLP", 300, 2);
			Insert(4, "X-100", "Comisión 4", new DateTime(2024, 2, 10), "USD", 400, 3);
			Insert(5, "F-300", "Comisión 5", new DateTime(2024, 3, 20), "CLP", 500, 1);
		}

		static void Insert( long id, string folio, string glosa, DateTime fecha, string moneda, decimal monto, short debeHaber )
		{
			// Debe gets the amount only for kind 1 and Haber only for kind 2, so kind 3 rows carry
			// 0 in both. Saldo equals the amount and the exchange rate is 1. All rows share
			// session "s" and contract 7.
			new prcagregardatoscccontratante().execute(id, 7, "RUT-7", "Ana", fecha, 1, 4101, "", "Comisiones", true, glosa, debeHaber, debeHaber == 1 ? monto : 0, debeHaber == 2 ? monto : 0, monto, monto, "CP-" + id, moneda, 1, 2024, 1, "s", new DateTime(2024, 4, 1), id, folio, 1);
		}

		/// <summary>Runs the export with this grid state (and column choice, when given) in the session; the sheet's rows, cells joined by "|".</summary>
		internal static string Export( IGxContext context, SdtWWPGridState state, SdtWWPColumnsSelector columns, out string error )
		{
			// The export reads the grid state from this session key, so it must be set before
			// execute.
			context.GetSession().Set("comisionesGridState", state.ToXml(false, true, "WWPGridState", "PortalCorredores"));
			// With columns null no selector is stored, and the export runs with whatever the
			// session already holds, which is nothing for a fresh context.
			if ( columns != null )
				context.GetSession().Set("comisionesColumnsSelector", columns.ToXml(false, true, "WWPColumnsSelector", "PortalCorredores"));
			string file;
			new comisionesexport(context).execute(out file, out error);
			// The procedure works on the test's context, so its connections are closed here rather
			// than left open across tests.
			context.CloseConnections();
			// An empty file name is how the procedure reports failure; the reason is in error.
			if ( file == "" )
				return null;
			// The returned name is relative to the application's base directory.
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
			using ( ExcelPackage package = new ExcelPackage(new FileInfo(path)) )
			{
				ExcelWorksheet sheet = package.Workbook.Worksheets[1];
				// The package has already read the file, so it is deleted here and no workbook is
				// left behind by the run.
				File.Delete(path);
				// Rows are joined with "\n" and cells with "|", and trailing empty cells are
				// trimmed. An empty first row therefore becomes "", which is why expected sheets
				// begin with "\n".
				return string.Join("\n", Enumerable.Range(1, sheet.Dimension.End.Row).Select(r =>
					string.Join("|", Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[r, c].Text)).TrimEnd('|')));
			}
		}

		/// <summary>
		/// A null selector adds no dynamic filter and a null filterName adds no filter value;
		/// orderedBy and dsc are passed through as the grid's order.
		/// </summary>
		static SdtWWPGridState State( IGxContext context, short orderedBy, bool dsc, string selector, short op, string value, string valueTo, string filterName, string filterValue, string filterValueTo )
		{
			SdtWWPGridState state = new SdtWWPGridState(context);
			state.gxTpr_Orderedby = orderedBy;
			state.gxTpr_Ordereddsc = dsc;
			if ( selector != null )
			{
				SdtWWPGridState_DynamicFilter dynamicFilter = new SdtWWPGridState_DynamicFilter(context);
				dynamicFilter.gxTpr_Selected = selector;
				dynamicFilter.gxTpr_Operator = op;
				dynamicFilter.gxTpr_Value = value;
				dynamicFilter.gxTpr_Valueto = valueTo;
				state.gxTpr_Dynamicfilters.Add(dynamicFilter);
			}
			if ( filterName != null )
			{
				SdtWWPGridState_FilterValue filter = new SdtWWPGridState_FilterValue(context);
				filter.gxTpr_Name = filterName;
				filter.gxTpr_Value = filterValue;
				filter.gxTpr_Valueto = filterValueTo;
				state.gxTpr_Filtervalues.Add(filter);
			}
			return state;
		}

		[Fact]
		public void WritesTheActiveFiltersTheVisibleTitlesAndTheMatchingRowsInOrder( )
		{
			GxContext context = new GxContext();
			// CLP rows are F-100, F-120 and F-300, and the Glosa filter "Com" drops F-120
			// ("Descuento 3"). Ordering 5 descending puts F-300 (500, March) before F-100 (100,
			// January).
			SdtWWPGridState state = State(context, 5, true, "MONEDAORIGEN", 0, "CL", "", "TFCUENTACORRIENTEGLOSA", "Com", "");
			SdtWWPColumnsSelector columns = new SdtWWPColumnsSelector(context);
			foreach ( string name in Columns )
				new wwp_columnsselector_add(context).execute(ref columns, name, name != "Glosa");
			string error;
			// The expected layout is an empty row, one line per active filter, a blank row, the
			// visible titles, and then the data rows.
			Assert.Equal("\nMoneda Origen (Comienza con)|CL\nGlosa|Com\n\n" + string.Join("|", Columns.Where(c => c != "Glosa")) +
				"\nF-300|20/03/24|CLP|500|1|Debe|500|0|500|CP-5" +
				"\nF-100|02/01/24|CLP|100|1|Haber|0|100|100|CP-1", Export(context, state, columns, out error));
			Assert.Equal("", error);
		}

		[Theory]
		[InlineData("CPLANPAGODOCUMENTADOFOLIO", 0, "F-1", "", null, null, null, "c Plan Pago Documentado Folio (Comienza con)|F-1", "F-100 F-120")]
		[InlineData("CPLANPAGODOCUMENTADOFOLIO", 1, "10", "", null, null, null, "c Plan Pago Documentado Folio (Contiene)|10", "F-100 F-210 X-100")]
		[InlineData("CUENTACORRIENTEFECHA", 0, "03/01/2024", "10/02/2024", null, null, null, "Fecha (Período)|03/01/24|hasta|10/02/24", "F-120 F-210 X-100")]
		[InlineData("CUENTACORRIENTEFECHA", 1, "05/01/2024", "", null, null, null, "Fecha|Pasado", "F-100")]
		[InlineData("CUENTACORRIENTEFECHA", 2, "05/01/2024", "", null, null, null, "Fecha|Hoy", "F-120 F-210")]
		[InlineData("CUENTACORRIENTEFECHA", 3, "05/01/2024", "", null, null, null, "Fecha|En el futuro", "F-300 X-100")]
		[InlineData("MONEDAORIGEN", 0, "US", "", null, null, null, "Moneda Origen (Comienza con)|US", "F-210 X-100")]
		[InlineData("MONEDAORIGEN", 1, "L", "", null, null, null, "Moneda Origen (Contiene)|L", "F-100 F-120 F-300")]
		[InlineData(null, 0, null, null, "TFCUENTACORRIENTEMONTO", "200", "400", "Monto origen|200|Hasta|400", "F-120 F-210 X-100")]
		[InlineData(null, 0, null, null, "TFCUENTACORRIENTEDEBEHABER_SEL", "[1,3]", "", "$ Debe/Haber|Debe, No Aplica", "F-210 F-300 X-100")]
		public void EachFilterKindIsPrintedAndSelectsItsRows( string selector, short op, string value, string valueTo, string filterName, string filterValue, string filterValueTo, string filterLine, string folios )
		{
			GxContext context = new GxContext();
			string error;
			// Row 0 is empty, so rows[1] is the single filter line, rows[2] is blank, rows[3]
			// holds the titles and data starts at rows[4].
			string[] rows = Export(context, State(context, 1, false, selector, op, value, valueTo, filterName, filterValue, filterValueTo), null, out error).Split('\n');
			Assert.Equal(filterLine, rows[1]);
			// With order 1 ascending, rows come in folio order. For example, the period
			// 03/01–10/02 keeps F-120 and F-210 (5 Jan) and X-100 (10 Feb), inclusive at both
			// ends, giving "F-120 F-210 X-100".
			Assert.Equal(folios, string.Join(" ", rows.Skip(4).Select(r => r.Split('|')[0])));
		}

		[Fact]
		public void AnExportThatCannotWriteItsFileReturnsNoFileNameAndTheError( )
		{
			// A folder under every name the export can pick stands in the way of the file.
			string[] names = Enumerable.Range(0, 10000).Select(i => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "comisionesExport-" + i + ".xlsx")).ToArray();
			// Each of the ten thousand names becomes a directory, so the export's file creation
			// fails whichever name it picks.
			foreach ( string name in names )
				Directory.CreateDirectory(name);
			try
			{
				GxContext context = new GxContext();
				string error;
				// Order 0 with no filters; Export returns null because the procedure gave back an
				// empty file name.
				Assert.Null(Export(context, State(context, 0, false, null, 0, null, null, null, null, null), null, out error));
				Assert.Contains("comisionesExport-", error);
			}
			finally
			{
				// Runs in finally so the folders never outlive the test and block later exports.
				foreach ( string name in names )
					Directory.Delete(name);
			}
		}
	}
}
