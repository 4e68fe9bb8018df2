// Stand-in for the framework runtime's text, number and date helpers. Dates are day/month/year,
// numbers use "." for decimals, as the program's pictures and calls expect.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		static CultureInfo Inv = CultureInfo.InvariantCulture;

		/// <summary>The number with dec decimals, without leading blanks.</summary>
		public static string LTrimStr( decimal value, int length, int dec )
		{
			return Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
		}

		public static string LTrim( string s ) { return (s ?? "").TrimStart(' '); }
		public static string RTrim( string s ) { return (s ?? "").TrimEnd(' '); }
		public static string Trim( string s ) { return (s ?? "").Trim(' '); }

		/// <summary>The number right-aligned in length characters.</summary>
		public static string Str( decimal value, int length, int dec )
		{
			return LTrimStr(value, length, dec).PadLeft(length);
		}

		public static string NToC( decimal value, int length, int dec, string decimalPoint, string thousandSep )
		{
			return LTrimStr(value, length, dec).Replace(".", decimalPoint).PadLeft(length);
		}

		public static string PadL( string s, int length, string fill )
		{
			return (s ?? "").PadLeft(length, fill[0]);
		}

		/// <summary>s1, then the separator, then s2.</summary>
		public static string Concat( string s1, string s2, string separator )
		{
			return s1 + separator + s2;
		}

		/// <summary>%1 to %9 in the text are replaced by the arguments.</summary>
		public static string Format( string text, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9 )
		{
			string[] p = { p1, p2, p3, p4, p5, p6, p7, p8, p9 };
			return Regex.Replace(text, "%([1-9])", m => p[m.Groups[1].Value[0] - '1'] ?? "");
		}

		public static string BoolToStr( bool value )
		{
			return value ? "true" : "false";
		}

		/// <summary>Compares ignoring trailing blanks.</summary>
		public static int StrCmp( string s1, string s2 )
		{
			return string.CompareOrdinal(RTrim(s1), RTrim(s2));
		}

		public static bool StrToBool( string s )
		{
			s = Trim(s).ToLowerInvariant();
			return s == "true" || s == "1";
		}
	}

	public static class NumberUtil
	{
		static Random random = new Random();

		/// <summary>The number at the start of the text; 0 when there is none.</summary>
		public static decimal Val( string s, string decimalPoint )
		{
			Match m = Regex.Match((s ?? "").Trim(), @"^[-+]?\d*(\.\d*)?");
			decimal d;
			return decimal.TryParse(m.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
		}

		public static long Int( long value ) { return value; }

		public static decimal Div( decimal a, decimal b ) { return a / b; }

		public static double Random( ) { lock ( random ) return random.NextDouble(); }
	}

	public static class DateTimeUtil
	{
		public static DateTime Today( IGxContext context ) { return DateTime.Today; }

		public static DateTime ResetTime( DateTime value ) { return value.Date; }
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}

	/// <summary>Conversions between text and values in the application's formats (dates day/month/year).</summary>
	public class LocalUtil
	{
		static CultureInfo Inv = CultureInfo.InvariantCulture;

		/// <summary>Text to number, with the given thousands separator and decimal point; 0 when it is no number.</summary>
		public decimal CToN( string s, string thousandSep, string decimalPoint )
		{
			s = (s ?? "").Trim().Replace(thousandSep, "").Replace(decimalPoint, ".");
			decimal d;
			return decimal.TryParse(s, NumberStyles.Number, Inv, out d) ? d : 0;
		}

		/// <summary>dd/mm/yy or dd/mm/yyyy to a date; an empty or wrong date gives DateTime.MinValue.</summary>
		public DateTime CToD( string s, int format )
		{
			DateTime d;
			return TryDate(s, out d) ? d : DateTime.MinValue;
		}

		/// <summary>1 when the text is a date or empty, 0 when it is not a date.</summary>
		public int VCDate( string s, int format )
		{
			DateTime d;
			return TryDate(s, out d) || IsEmptyDate(s) ? 1 : 0;
		}

		static bool IsEmptyDate( string s )
		{
			return (s ?? "").Replace("/", "").Trim().Length == 0;
		}

		static bool TryDate( string s, out DateTime d )
		{
			d = DateTime.MinValue;
			Match m = Regex.Match((s ?? "").Trim(), @"^(\d{1,2})/(\d{1,2})/(\d{2}|\d{4})$");
			if ( ! m.Success )
				return false;
			int year = int.Parse(m.Groups[3].Value);
			if ( m.Groups[3].Value.Length == 2 )
				year += year < 50 ? 2000 : 1900;
			int month = int.Parse(m.Groups[2].Value), day = int.Parse(m.Groups[1].Value);
			if ( year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month) )
				return false;
			d = new DateTime(year, month, day);
			return true;
		}

		public string DToC( DateTime value, int format, string separator )
		{
			return value == DateTime.MinValue ? "  " + separator + "  " + separator + "    " : value.ToString("dd'" + separator + "'MM'" + separator + "'yyyy", Inv);
		}

		/// <summary>A date by its picture: 99/99/99 gives dd/mm/yy, 99/99/9999 gives dd/mm/yyyy; an empty date gives blanks.</summary>
		public string Format( DateTime value, string picture )
		{
			if ( value == DateTime.MinValue )
				return Regex.Replace(picture, "9", " ");
			return value.ToString(picture.Length > 8 ? "dd/MM/yyyy" : "dd/MM/yy", Inv);
		}

		public string Format( string value, string picture )
		{
			return value;
		}

		/// <summary>A number by its picture (Z and 9 digits, "." decimals, "," thousands), right-aligned to the picture's length.</summary>
		public string Format( decimal value, string picture )
		{
			int dot = picture.IndexOf('.');
			int dec = dot < 0 ? 0 : picture.Length - dot - 1;
			string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString((picture.Contains(",") ? "#,0" : "0") + (dec > 0 ? "." + new string('0', dec) : ""), Inv);
			return s.PadLeft(picture.Length);
		}
	}
}
