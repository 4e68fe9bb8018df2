// Stand-in for the generated HTML helpers of the web panels: plain server-rendered HTML. A control
// that raises an event carries data-evt (and data-field/data-value for a field the event posts);
// gxEvt, the page's only script, puts them in the form and submits it; inside a menu (data-menu) it
// first copies each data-to element's value into the form field it names: an input's text, or the
// JSON of the checked boxes in it (a list of their values, or the data-json columns selector with
// each column's Isvisible). An invisible control is drawn hidden, so its value is posted all the same.
using System.Collections;
using System.Linq;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public static class GxWebStd
	{
		const string Script = "function gxEvt(c){var f=document.forms[0],m=c.closest('[data-menu]');f.elements['_EventName'].value=c.getAttribute('data-evt');"
			+ "if(m)m.querySelectorAll('[data-to]').forEach(function(e){f.elements[e.getAttribute('data-to')].value=gxVal(e);});"
			+ "var n=c.getAttribute('data-field');if(n)f.elements[n].value=c.getAttribute('data-value');f.submit();}"
			+ "function gxVal(e){if(e.tagName=='INPUT')return e.value;var b=[].slice.call(e.querySelectorAll('input')),j=JSON.parse(e.getAttribute('data-json')||'0');"
			+ "if(j){b.forEach(function(x,k){j.Columns[k].Isvisible=x.checked;});return JSON.stringify(j);}"
			+ "return JSON.stringify(b.filter(function(x){return x.checked;}).map(function(x){return x.value;}));}";
		const string Css = "body{font-family:sans-serif;font-size:14px;margin:16px}.Invisible{display:none}table{border-collapse:collapse}"
			+ "#GRID th,#GRID td{border:1px solid #ccc;padding:3px 6px}#GRID th{background:#eee}td{padding:2px 4px;vertical-align:middle}"
			+ ".ErrorViewer{color:#b00}.PanelCard_GrayTitle{font-weight:bold;margin-top:12px}.CurrentPage{font-weight:bold}"
			+ "fieldset{margin:8px 0}label{margin-right:4px}.TextBlockTitleWWP{font-size:20px;font-weight:bold}.FieldRow label{display:inline-block;min-width:150px}"
			+ "details{display:inline-block;position:relative}summary{cursor:pointer}details>div{position:absolute;z-index:1;background:#fff;border:1px solid #999;padding:6px;white-space:nowrap;text-align:left;font-weight:normal}"
			+ "details>div>div{margin:4px 0}details label{display:block}"
			+ ":not(th)>details>summary{border:1px solid #767676;border-radius:3px;background:#efefef;padding:1px 6px;margin-left:4px}";

		static string Enc( string s )
		{
			return HttpUtility.HtmlEncode(s ?? "");
		}

		static string Hidden( int visible )
		{
			return visible == 0 ? " style=\"display:none\"" : "";
		}

		static string Evt( string evt )
		{
			return string.IsNullOrEmpty(evt) ? "" : " data-evt=\"" + Enc(evt) + "\"";
		}

		/// <summary>A hidden field of the form; it is written when the form closes, with the last value given to its name.</summary>
		public static void gx_hidden_field( IGxContext context, string name, string value )
		{
			((GxContext)context).hiddenFields[name] = value;
		}

		public static void gx_html_headers( IGxContext context, string title )
		{
			context.WriteHtmlText("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + Enc(title) + "</title><style>" + Css + "</style><script>" + Script + "</script></head><body>");
		}

		public static void gx_form_start( IGxContext context, string id, string action )
		{
			context.WriteHtmlText("<form id=\"" + Enc(id) + "\" method=\"post\" action=\"" + Enc(action) + "\"><input type=\"hidden\" name=\"_EventName\" value=\"\">");
		}

		public static void gx_form_end( IGxContext context )
		{
			StringBuilder h = new StringBuilder();
			foreach ( DictionaryEntry e in ((GxContext)context).hiddenFields )
				h.Append("<input type=\"hidden\" name=\"" + Enc((string)e.Key) + "\" value=\"" + Enc((string)e.Value) + "\">");
			context.WriteHtmlText(h + "</form></body></html>");
		}

		public static void gx_msg_list( IGxContext context )
		{
			context.WriteHtmlText("<div id=\"gxErrorViewer\" class=\"ErrorViewer\">" + string.Concat(context.GX_msglist.Items.Select(m => "<div>" + Enc(m) + "</div>")) + "</div>");
		}

		public static void gx_div_start( IGxContext context, string id, int visible, string cls )
		{
			context.WriteHtmlText("<div" + (string.IsNullOrEmpty(id) ? "" : " id=\"" + Enc(id) + "\"") + " class=\"" + Enc(cls) + "\"" + Hidden(visible) + ">");
		}

		public static void gx_div_end( IGxContext context )
		{
			context.WriteHtmlText("</div>");
		}

		/// <summary>A table of one row; its cells follow.</summary>
		public static void gx_table_start( IGxContext context, string id, int visible, string cls )
		{
			context.WriteHtmlText("<table id=\"" + Enc(id) + "\" class=\"" + Enc(cls) + "\"" + Hidden(visible) + "><tr>");
		}

		public static void gx_table_end( IGxContext context )
		{
			context.WriteHtmlText("</tr></table>");
		}

		public static void gx_cell_start( IGxContext context, string id, string cls )
		{
			context.WriteHtmlText("<td" + (string.IsNullOrEmpty(id) ? "" : " id=\"" + Enc(id) + "\"") + " class=\"" + Enc(cls) + "\">");
		}

		public static void gx_cell_end( IGxContext context )
		{
			context.WriteHtmlText("</td>");
		}

		public static void gx_group_start( IGxContext context, string id, string caption, string cls )
		{
			context.WriteHtmlText("<fieldset id=\"" + Enc(id) + "\" class=\"" + Enc(cls) + "\"><legend>" + Enc(caption) + "</legend>");
		}

		public static void gx_group_end( IGxContext context )
		{
			context.WriteHtmlText("</fieldset>");
		}

		/// <summary>A text block; with format 1 the caption is HTML.</summary>
		public static void gx_label_ctrl( IGxContext context, string id, string caption, string cls, int visible, int format )
		{
			context.WriteHtmlText("<span id=\"" + Enc(id) + "\" class=\"" + Enc(cls) + "\"" + Hidden(visible) + ">" + (format == 1 ? caption : Enc(caption)) + "</span>");
		}

		/// <summary>The label of a control.</summary>
		public static void gx_label_element( IGxContext context, string forId, string caption )
		{
			context.WriteHtmlText("<label for=\"" + Enc(forId) + "\">" + Enc(caption) + "</label>");
		}

		/// <summary>A text input that posts the form when its value changes (the page's refresh); a disabled one is read-only, so it is still posted.</summary>
		public static void gx_single_line_edit( IGxContext context, string id, string value, int enabled, int visible, int size, string cls )
		{
			context.WriteHtmlText("<input type=\"text\" id=\"" + Enc(id) + "\" name=\"" + Enc(id) + "\" value=\"" + Enc(value) + "\" size=\"" + size + "\" class=\"" + Enc(cls) + "\"" + (enabled == 0 ? " readonly" : " onchange=\"this.form.submit()\"") + Hidden(visible) + ">");
		}

		public static void gx_combobox_ctrl1( IGxContext context, GXCombobox combo, string id, string value, string evt, string cls )
		{
			StringBuilder h = new StringBuilder("<select id=\"" + Enc(id) + "\" name=\"" + Enc(id) + "\" class=\"" + Enc(cls) + "\"" + Hidden(combo.Visible) + Evt(evt) + (string.IsNullOrEmpty(evt) ? "" : " onchange=\"gxEvt(this)\"") + ">");
			foreach ( var item in combo.Items )
				h.Append("<option value=\"" + Enc(item.Key) + "\"" + (item.Key.Trim() == (value ?? "").Trim() ? " selected" : "") + ">" + Enc(item.Value) + "</option>");
			context.WriteHtmlText(h + "</select>");
		}

		/// <summary>A checkbox; a disabled one posts its value through a hidden field of its name.</summary>
		public static void gx_checkbox_ctrl( IGxContext context, GXCheckbox check, string id, bool value, string caption )
		{
			context.WriteHtmlText(check.Enabled == 0
				? "<input type=\"hidden\" name=\"" + Enc(id) + "\" value=\"" + (value ? "true" : "false") + "\"><input type=\"checkbox\" id=\"" + Enc(id) + "\" disabled" + (value ? " checked" : "") + ">" + Enc(caption)
				: "<input type=\"checkbox\" id=\"" + Enc(id) + "\" name=\"" + Enc(id) + "\" value=\"true\"" + (value ? " checked" : "") + ">" + Enc(caption));
		}

		/// <summary>A button (or a bitmap drawn as a button with its caption) that posts the event.</summary>
		public static void gx_button_ctrl( IGxContext context, string id, string caption, string evt, int visible, string cls )
		{
			context.WriteHtmlText("<button type=\"button\" id=\"" + Enc(id) + "\" class=\"" + Enc(cls) + "\"" + Evt(evt) + " onclick=\"gxEvt(this)\"" + Hidden(visible) + ">" + Enc(caption) + "</button>");
		}

		public static bool gx_redirect( IGxContext context )
		{
			return context.WillRedirect();
		}
	}
}
