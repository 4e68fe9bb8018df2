// Stand-in for the framework runtime's web controls. The grid is drawn as an HTML table of its
// visible columns; the user controls (third-party script controls that cannot be had here) are
// drawn as plain HTML inputs and buttons that post the fields the page reads back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.WebControls
{
	public class GXCombobox
	{
		List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		public string Name { get; set; }
		public string WebTags { get; set; }
		public string CurrentValue { get; set; }
		public int Visible { get; set; } = 1;
		public int ItemCount { get { return items.Count; } }
		internal IEnumerable<KeyValuePair<string, string>> Items { get { return items; } }

		public void addItem( string value, string description, int index )
		{
			items.Add(new KeyValuePair<string, string>(value, description));
		}

		public void removeAllItems( )
		{
			items.Clear();
		}

		/// <summary>The value when an item has it (blanks aside), otherwise the first item's value.</summary>
		public string getValidValue( string value )
		{
			if ( items.Any(i => i.Key.Trim() == (value ?? "").Trim()) )
				return value;
			return items.Count > 0 ? items[0].Key : value;
		}

		/// <summary>The description of the item with the value; "" when there is none.</summary>
		public string getDescription( string value )
		{
			return items.Where(i => i.Key.Trim() == (value ?? "").Trim()).Select(i => i.Value).FirstOrDefault() ?? "";
		}
	}

	public class GXCheckbox
	{
		public string Name { get; set; }
		public string WebTags { get; set; }
		public string Caption { get; set; }
		public string CheckedValue { get; set; }
		public int Enabled { get; set; } = 1;
	}

	/// <summary>A column of a grid: its properties by name ("Title", "Visible", "Halign").</summary>
	public class GXWebColumn
	{
		internal Dictionary<string, string> Properties = new Dictionary<string, string>();

		public void AddObjectProperty( string name, string value )
		{
			Properties[name] = value;
		}
	}

	/// <summary>A row of a grid: one cell for each column, in the columns' order.</summary>
	public class GXWebRow
	{
		internal List<KeyValuePair<string, string>> Cells = new List<KeyValuePair<string, string>>();

		/// <summary>A cell: the control's name in the row and the text it shows.</summary>
		public void AddColumnProperties( string internalName, string text )
		{
			Cells.Add(new KeyValuePair<string, string>(internalName, text));
		}
	}

	public class GXWebGrid
	{
		Dictionary<string, string> properties = new Dictionary<string, string>();
		List<GXWebColumn> columns = new List<GXWebColumn>();
		List<GXWebRow> rows = new List<GXWebRow>();

		public GXWebGrid( IGxContext context )
		{
		}

		public int PageSize { get; set; }

		public void ClearRows( )
		{
			rows.Clear();
		}

		public void AddObjectProperty( string name, string value )
		{
			properties[name] = value;
		}

		public void AddObjectProperty( string name, long value )
		{
			properties[name] = value.ToString(CultureInfo.InvariantCulture);
		}

		public void AddColumnProperties( GXWebColumn column )
		{
			columns.Add(column);
		}

		public void AddRow( GXWebRow row )
		{
			rows.Add(row);
		}

		/// <summary>The table: a title row (each title with its column's index), then the rows, each with the cells of the visible columns.</summary>
		public string ToHtml( )
		{
			string value;
			StringBuilder h = new StringBuilder();
			h.Append("<table id=\"" + Enc(properties.TryGetValue("GridName", out value) ? value.ToUpperInvariant() : "") + "\" class=\"" + Enc(properties.TryGetValue("Class", out value) ? value : "") + "\"><thead><tr>");
			List<int> visible = Enumerable.Range(0, columns.Count).Where(i => Prop(columns[i], "Visible") != "0").ToList();
			foreach ( int i in visible )
				h.Append("<th data-col=\"" + i + "\">" + Enc(Prop(columns[i], "Title")) + "</th>");
			h.Append("</tr></thead><tbody>");
			foreach ( GXWebRow row in rows )
			{
				h.Append("<tr>");
				foreach ( int i in visible.Where(i => i < row.Cells.Count) )
					h.Append("<td id=\"" + Enc(row.Cells[i].Key) + "\"" + (Prop(columns[i], "Halign") == "" ? "" : " style=\"text-align:" + Enc(Prop(columns[i], "Halign")) + "\"") + ">" + Enc(row.Cells[i].Value) + "</td>");
				h.Append("</tr>");
			}
			return h.Append("</tbody></table>").ToString();
		}

		static string Prop( GXWebColumn column, string name )
		{
			string value;
			return column.Properties.TryGetValue(name, out value) ? value : "";
		}

		static string Enc( string s )
		{
			return HttpUtility.HtmlEncode(s);
		}
	}

	/// <summary>A user control: its properties, drawn as plain HTML by its type.</summary>
	public partial class GXUserControl
	{
		Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		public void SetProperty( string name, object value )
		{
			properties[name] = value;
		}

		/// <summary>The property as the page draws it next.</summary>
		public void SendProperty( IGxContext context, string sPrefix, bool sendAjax, string internalName, string property, string value )
		{
			properties[property] = value;
		}

		public void Render( IGxContext context, string type, string internalName, string containerName )
		{
			StringBuilder h = new StringBuilder();
			switch ( type )
			{
				case "dvelop.gxbootstrap.panel_al":
					h.Append("<div id=\"" + Enc(internalName) + "\" class=\"" + Enc(Str("Cls")) + "\">" + Enc(Str("Title")) + "</div>");
					break;
				case "dvelop.dvpaginationbar":
					RenderPaginationBar(h, internalName);
					break;
				case "dvelop.gxbootstrap.ddogridtitlesettingsm":
					RenderTitleMenus((GxContext)context, h, internalName);
					break;
				case "dvelop.gxbootstrap.ddogridcolumnsselector":
					RenderColumnsSelector((GxContext)context, h, internalName);
					break;
				case "dvelop.gxbootstrap.ddoregular":
					RenderMenu(h, internalName);
					break;
				default:
					h.Append("<div id=\"" + Enc(containerName) + "\"></div>");
					break;
			}
			context.WriteHtmlText(h.ToString());
		}

		/// <summary>
		/// Buttons for the first, previous, numbered, next and last pages and a rows-per-page list. A button
		/// posts the event internalName.CHANGEPAGE with internalName_Selectedpage set to "First",
		/// "Previous", "Next", "Last" or the page's number; the list posts internalName.CHANGEROWSPERPAGE
		/// with its value in internalName_Rowsperpageselectedvalue.
		/// </summary>
		void RenderPaginationBar( StringBuilder h, string name )
		{
			long page = Long("CurrentPage"), count = Long("PageCount");
			h.Append("<div id=\"" + Enc(name) + "\" class=\"" + Enc(Str(count == 0 ? "EmptyGridClass" : "Class")) + "\">");
			h.Append("<input type=\"hidden\" name=\"" + Enc(name) + "_Selectedpage\" value=\"\">");
			h.Append("<span class=\"PaginationBarCaption\">" + Enc(count == 0 ? Str("EmptyGridCaption") : Str("Caption").Replace("<CURRENT_PAGE>", page.ToString()).Replace("<TOTAL_PAGES>", count.ToString())) + "</span> ");
			if ( Bool("ShowFirst") )
				PageButton(h, name, "«", "First", page > 1, false);
			if ( Bool("ShowPrevious") )
				PageButton(h, name, Str("Previous"), "Previous", page > 1, false);
			long first = Math.Max(1, Math.Min(page - Long("PagesToShow") / 2, count - Long("PagesToShow") + 1));
			for ( long p = first; p <= count && p < first + Long("PagesToShow"); p++ )
				PageButton(h, name, p.ToString(), p.ToString(), p != page, p == page);
			if ( Bool("ShowNext") )
				PageButton(h, name, Str("Next"), "Next", page < count, false);
			if ( Bool("ShowLast") )
				PageButton(h, name, "»", "Last", page < count, false);
			if ( Bool("RowsPerPageSelector") )
			{
				h.Append(" <label>" + Enc(Str("RowsPerPageCaption")) + " <select name=\"" + Enc(name) + "_Rowsperpageselectedvalue\" data-evt=\"" + Enc(name) + ".CHANGEROWSPERPAGE\" onchange=\"gxEvt(this)\">");
				foreach ( string option in Str("RowsPerPageOptions").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) )
				{
					string[] o = option.Split(':');
					h.Append("<option value=\"" + Enc(o[0]) + "\"" + (o[0] == Str("RowsPerPageSelectedValue") ? " selected" : "") + ">" + Enc(o[o.Length - 1]) + "</option>");
				}
				h.Append("</select></label>");
			}
			h.Append("</div>");
		}

		static void PageButton( StringBuilder h, string name, string caption, string value, bool enabled, bool current )
		{
			h.Append("<button type=\"button\"" + (current ? " class=\"CurrentPage\"" : "") + (enabled ? "" : " disabled") + " data-evt=\"" + Enc(name) + ".CHANGEPAGE\" data-field=\"" + Enc(name) + "_Selectedpage\" data-value=\"" + Enc(value) + "\" onclick=\"gxEvt(this)\">" + Enc(caption) + "</button> ");
		}

		string Str( string name )
		{
			object value;
			return properties.TryGetValue(name, out value) ? Convert.ToString(value, CultureInfo.InvariantCulture) : "";
		}

		long Long( string name )
		{
			long value;
			return long.TryParse(Str(name).Trim(), out value) ? value : 0;
		}

		bool Bool( string name )
		{
			return Str(name).Trim().ToLowerInvariant() == "true";
		}

		static string Enc( string s )
		{
			return HttpUtility.HtmlEncode(s);
		}
	}
}
