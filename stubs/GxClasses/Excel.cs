// Stand-in for the framework runtime's Excel document: an .xlsx written through EPPlus 4.5.3.3 (LGPL),
// one worksheet, cells addressed by row and column from 1.
using System;
using System.Drawing;
using System.IO;
using GeneXus.Application;
using OfficeOpenXml;

namespace GeneXus.Office
{
	public class ExcelDocumentI
	{
		// The first colours of Excel's standard colour-index palette, from index 1.
		static string[] Palette = "000000 FFFFFF FF0000 00FF00 0000FF FFFF00 FF00FF 00FFFF 800000 008000 000080 808000 800080 008080 C0C0C0 808080".Split(' ');
		ExcelPackage package;
		ExcelWorksheet sheet;
		internal string DateFormat = "dd/mm/yy";
		internal string TimeFormat = "";

		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; }

		/// <summary>The file name is relative to the application's folder; an existing workbook is read.</summary>
		public void Open( string fileName )
		{
			Close();
			Run(() => {
				package = new ExcelPackage(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName)));
				sheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Sheet1");
			});
		}

		/// <summary>Empties the worksheet.</summary>
		public void Clear( )
		{
			if ( sheet.Dimension != null )
				sheet.Cells[sheet.Dimension.Address].Clear();
		}

		public void Save( )
		{
			Run(() => package.Save());
		}

		public void Close( )
		{
			if ( package != null )
				package.Dispose();
			package = null;
		}

		void Run( Action action )
		{
			ErrCode = 0;
			ErrDescription = "";
			try
			{
				action();
			}
			catch ( Exception e )
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}

		/// <summary>The format of the dates set after it: day/month/year, the year in two digits for a length of 8 and
		/// in four otherwise; a time of day is shown in the given length (5: hours and minutes).</summary>
		public void SetDateFormat( IGxContext context, int dateLength, int timeLength, int ampm, int dateFormat, string dateSep, string timeSep, string dateTimeSep )
		{
			DateFormat = "dd" + dateSep + "mm" + dateSep + (dateLength == 8 ? "yy" : "yyyy");
			TimeFormat = timeLength <= 0 ? "" : dateTimeSep + "hh" + timeSep + "mm" + (timeLength > 5 ? timeSep + "ss" : "");
		}

		public ExcelCells get_Cells( int row, int col, int rows, int cols )
		{
			return new ExcelCells(this, sheet.Cells[row, col, row + rows - 1, col + cols - 1]);
		}

		internal static Color PaletteColor( int index )
		{
			return ColorTranslator.FromHtml("#" + Palette[index - 1]);
		}
	}

	public class ExcelCells
	{
		ExcelDocumentI document;
		ExcelRange range;

		internal ExcelCells( ExcelDocumentI document, ExcelRange range )
		{
			this.document = document;
			this.range = range;
		}

		public string Text
		{
			get { return range.Text; }
			set { range.Value = value; }
		}

		public double Number
		{
			set { range.Value = value; }
		}

		/// <summary>An empty date leaves the cell empty.</summary>
		public DateTime Date
		{
			set
			{
				range.Value = value == DateTime.MinValue ? null : (object)value;
				range.Style.Numberformat.Format = document.DateFormat + (value.TimeOfDay.Ticks != 0 ? document.TimeFormat : "");
			}
		}

		public int Bold
		{
			set { range.Style.Font.Bold = value != 0; }
		}

		public int Italic
		{
			set { range.Style.Font.Italic = value != 0; }
		}

		/// <summary>The font colour, by Excel colour index.</summary>
		public int Color
		{
			set { range.Style.Font.Color.SetColor(ExcelDocumentI.PaletteColor(value)); }
		}
	}
}
