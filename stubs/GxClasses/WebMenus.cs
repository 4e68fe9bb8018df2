// Stand-in for the page's drop-down script controls, which cannot be had here: the grid's
// column-title menu, its columns selector and the manage-filters menu are drawn as plain HTML menus
// (a <details> that opens by clicking) whose buttons post the event and the fields the page reads.
// The title menus take the place of the grid's column titles, and the columns selector that of the
// button it names (TitleControlIdToReplace), as the originals attach themselves to those.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
	public partial class GXUserControl
	{
		/// <summary>
		/// A menu for each column of ColumnIds ("index:name|..."), in the title of the grid's column of
		/// that index. A column with a sort value (ColumnsSortValues) offers the sorts: the key
		/// &lt;#OrderASC#&gt; or &lt;#OrderDSC#&gt; in _Activeeventkey, the sort value in _Selectedvalue_get; the sorted
		/// one (SortedStatus "value:ASC" or "value:DSC") shows ▲ or ▼ after its title. A column with a
		/// filter or a fixed values list offers them with the values in force (FilteredText_set,
		/// FilteredTextTo_set, SelectedValue_set): the key &lt;#Filter#&gt;, the text in _Filteredtext_get, a
		/// range's end in _Filteredtextto_get, the JSON list of the checked values in _Selectedvalue_get.
		/// Each posts the column's name in _Selectedcolumn. A setting holds one value for all the columns
		/// or one for each, in the order of ColumnIds, separated by "|".
		/// </summary>
		void RenderTitleMenus( GxContext context, StringBuilder h, string name )
		{
			string[] ids = Str("ColumnIds").Split('|'), sorted = Str("SortedStatus").Split(':');
			string evt = name + ".ONOPTIONCLICKED", key = name + "_Activeeventkey";
			Dictionary<string, string[]> menus = new Dictionary<string, string[]>();
			for ( int k = 0; k < ids.Length; k++ )
			{
				string[] id = ids[k].Split(':');
				string column = Data(name + "_Selectedcolumn", id[1]), sort = Part("ColumnsSortValues", k), menu = "";
				if ( sort != "" )
				{
					if ( Part("IncludeSortASC", k) == "T" )
						menu += "<div data-menu>" + column + Data(name + "_Selectedvalue_get", sort) + Button(evt, key, "<#OrderASC#>", "Orden ascendente") + "</div>";
					menu += "<div data-menu>" + column + Data(name + "_Selectedvalue_get", sort) + Button(evt, key, "<#OrderDSC#>", "Orden descendente") + "</div>";
				}
				if ( Part("IncludeFilter", k) == "T" || Part("IncludeDataList", k) == "T" )
				{
					menu += "<div data-menu>" + column;
					if ( Part("IncludeFilter", k) == "T" )
						menu += Input(name + "_Filteredtext_get", Part("FilteredText_set", k)) + (Part("FilterIsRange", k) == "T" ? " - " + Input(name + "_Filteredtextto_get", Part("FilteredTextTo_set", k)) : "");
					if ( Part("IncludeDataList", k) == "T" )
					{
						List<string> selected = new JavaScriptSerializer().Deserialize<List<object>>(Part("SelectedValue_set", k) == "" ? "[]" : Part("SelectedValue_set", k)).Select(Convert.ToString).ToList();
						menu += "<span data-to=\"" + Enc(name) + "_Selectedvalue_get\">" + string.Concat(Part("DataListFixedValues", k).Split(',').Select(v => v.Split(':')).Select(v =>
							"<label><input type=\"checkbox\" value=\"" + Enc(v[0]) + "\"" + (selected.Contains(v[0]) ? " checked" : "") + ">" + Enc(v[v.Length - 1]) + "</label>")) + "</span>";
					}
					menu += Button(evt, key, "<#Filter#>", Str("SearchButtonText")) + "</div>";
				}
				menus[id[0]] = new[] { sort != "" && sorted.Length == 2 && sorted[0] == sort ? (sorted[1] == "DSC" ? " ▼" : " ▲") : "", menu };
			}
			h.Append("<div id=\"" + Enc(name) + "\">" + Hidden(key) + Hidden(name + "_Selectedcolumn") + Hidden(name + "_Filteredtext_get") + Hidden(name + "_Filteredtextto_get") + Hidden(name + "_Selectedvalue_get") + "</div>");
			string html = context.output.ToString();
			int from = html.IndexOf("<table id=\"" + Enc(Str("GridInternalName")) + "\""), to = html.IndexOf("</thead>", from);
			string titles = Regex.Replace(html.Substring(from, to - from), "<th data-col=\"(\\d+)\">(.*?)</th>", m => ! menus.ContainsKey(m.Groups[1].Value) ? m.Value
				: "<th data-col=\"" + m.Groups[1].Value + "\"><details><summary>" + m.Groups[2].Value + menus[m.Groups[1].Value][0] + "</summary><div>" + menus[m.Groups[1].Value][1] + "</div></details></th>");
			context.output.Remove(from, to - from).Insert(from, titles);
		}

		/// <summary>
		/// The columns of DropDownOptionsData (a columns selector), each with a box checked while it is
		/// visible, and the UpdateButtonText button: it posts internalName.ONCOLUMNSCHANGED with the
		/// selector's JSON, each column's Isvisible as its box, in _Columnsselectorvalues.
		/// </summary>
		void RenderColumnsSelector( GxContext context, StringBuilder h, string name )
		{
			GxUserType selector = (GxUserType)properties["DropDownOptionsData"];
			StringBuilder m = new StringBuilder("<details id=\"" + Enc(name) + "\" class=\"" + Enc(Str("Cls")) + "\" title=\"" + Enc(Str("Tooltip")) + "\"><summary>" + Enc(Str("Caption"))
				+ "</summary><div data-menu><span data-to=\"" + Enc(name) + "_Columnsselectorvalues\" data-json=\"" + Enc(selector.ToJSonString()) + "\">");
			foreach ( IDictionary<string, object> column in (IEnumerable)((IDictionary<string, object>)selector.ToJsonObject())["Columns"] )
				m.Append("<label><input type=\"checkbox\"" + ((bool)column["Isvisible"] ? " checked" : "") + ">" + Enc((string)column[(string)column["Displayname"] == "" ? "Columnname" : "Displayname"]) + "</label>");
			m.Append("</span>" + Button(name + ".ONCOLUMNSCHANGED", null, null, Str("UpdateButtonText")) + "</div></details>");
			h.Append(Hidden(name + "_Columnsselectorvalues"));
			string html = new Regex("<button [^>]*id=\"" + Regex.Escape(Str("TitleControlIdToReplace")) + "\".*?</button>").Replace(context.output.ToString(), m.ToString().Replace("$", "$$"), 1);
			context.output.Clear().Append(html);
		}

		/// <summary>
		/// The options of DropDownOptionsData (each a title and a key) under the caption (the tooltip when
		/// there is none, as the icon cannot be drawn): an option posts internalName.ONOPTIONCLICKED with
		/// its key in _Activeeventkey.
		/// </summary>
		void RenderMenu( StringBuilder h, string name )
		{
			h.Append("<details id=\"" + Enc(name) + "\" class=\"" + Enc(Str("Cls")) + "\" title=\"" + Enc(Str("Tooltip")) + "\"><summary>" + Enc(Str("Caption") == "" ? Str("Tooltip") : Str("Caption")) + "</summary><div>" + Hidden(name + "_Activeeventkey"));
			foreach ( IDictionary<string, object> item in (IEnumerable)((IGxCollection)properties["DropDownOptionsData"]).ToJsonItems() )
				h.Append("<div>" + Button(name + ".ONOPTIONCLICKED", name + "_Activeeventkey", (string)item["Eventkey"], (string)item["Title"]) + "</div>");
			h.Append("</div></details>");
		}

		/// <summary>The setting's value for the column in position k.</summary>
		string Part( string name, int k )
		{
			string[] parts = Str(name).Split('|');
			return parts.Length == 1 ? parts[0] : k < parts.Length ? parts[k] : "";
		}

		static string Hidden( string field )
		{
			return "<input type=\"hidden\" name=\"" + Enc(field) + "\" value=\"\">";
		}

		/// <summary>A value that gxEvt copies into the field when a button of its menu is clicked.</summary>
		static string Data( string field, string value )
		{
			return "<input type=\"hidden\" data-to=\"" + Enc(field) + "\" value=\"" + Enc(value) + "\">";
		}

		static string Input( string field, string value )
		{
			return "<input type=\"text\" size=\"12\" data-to=\"" + Enc(field) + "\" value=\"" + Enc(value) + "\">";
		}

		static string Button( string evt, string field, string value, string caption )
		{
			return "<button type=\"button\" data-evt=\"" + Enc(evt) + "\"" + (field == null ? "" : " data-field=\"" + Enc(field) + "\" data-value=\"" + Enc(value) + "\"") + " onclick=\"gxEvt(this)\">" + Enc(caption) + "</button>";
		}
	}
}
