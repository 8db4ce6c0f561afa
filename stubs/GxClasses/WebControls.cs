// Stand-in for the GeneXus runtime's web controls (GeneXus.Web, GeneXus.WebControls): plain HTML
// for the page's layout, grid, form and user controls, since the client scripts are not at hand.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Web
{
	public static class GxWebStd
	{
		static string Attr(string value)
		{
			return HttpUtility.HtmlAttributeEncode(value);
		}

		// Hidden fields are written once, with their last value, when the form closes.
		public static void gx_hidden_field(IGxContext context, string name, string value)
		{
			context.HiddenFields[name] = value;
		}

		public static void gx_hidden_field(IGxContext context, string name, GxUserType sdt)
		{
			gx_hidden_field(context, name, sdt.ToXml(false, true, "", ""));
		}

		public static void gx_div_start(IGxContext context, string name, int visible, string cls)
		{
			context.WriteHtmlTextNl("<div id=\"" + name + "\" class=\"" + cls + "\"" + (visible == 0 ? " style=\"display:none\"" : "") + ">");
		}

		public static void gx_div_end(IGxContext context)
		{
			context.WriteHtmlTextNl("</div>");
		}

		public static void gx_label_ctrl(IGxContext context, string name, string caption, string cls)
		{
			context.WriteHtmlText("<span id=\"" + name + "\" class=\"" + cls + "\">");
			context.SendWebValue(caption);
			context.WriteHtmlTextNl("</span>");
		}

		public static void gx_single_line_edit(IGxContext context, string name, string value, string cls)
		{
			context.WriteHtmlTextNl("<input type=\"text\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Attr(value) + "\" class=\"" + cls + "\"/>");
		}

		public static void gx_button_ctrl(IGxContext context, string eventName, string caption)
		{
			context.WriteHtmlTextNl("<button type=\"submit\" name=\"_EventName\" value=\"" + eventName + "\">" + HttpUtility.HtmlEncode(caption) + "</button>");
		}

		/// <summary>
		/// displayMode is ignored: every message is written the same way, as a span in one div,
		/// whereas GeneXus uses the mode to choose how messages are shown.
		/// </summary>
		public static void gx_msg_list(IGxContext context, int displayMode)
		{
			context.WriteHtmlTextNl("<div id=\"gxErrorViewer\">");
			for (int i = 1; i <= context.GX_msglist.Count; i++)
				context.WriteHtmlTextNl("<span class=\"gx-message\">" + HttpUtility.HtmlEncode(context.GX_msglist.getItemText(i)) + "</span>");
			context.WriteHtmlTextNl("</div>");
		}
	}
}

namespace GeneXus.WebControls
{
	public class GXWebForm
	{
		public string Caption = "";
		public string Internalname = "";
		public string Headerrawhtml = "";
		public string Background = "";
		public int Textcolor;
		public int Backcolor;
		public GxSimpleCollection<string> Jscriptsrc = new GxSimpleCollection<string>();
	}

	public class GXWebGrid
	{
		Dictionary<string, object> properties = new Dictionary<string, object>();
		List<GXWebRow> rows = new List<GXWebRow>();

		/// <summary>
		/// Properties are only stored: Render never reads them, so none reaches the page, while
		/// GeneXus sends them to the grid's client script.
		/// </summary>
		public void AddObjectProperty(string name, object value)
		{
			properties[name] = value;
		}

		public void AddRow(GXWebRow row)
		{
			rows.Add(row);
		}

		public void Render(IGxContext context)
		{
			foreach (GXWebRow row in rows)
				row.Render(context);
		}
	}

	// A grid row: each cell shows its value and carries it in a hidden input named as the control,
	// so a row event posts the row back.
	public class GXWebRow
	{
		StringBuilder cells = new StringBuilder();

		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid)
		{
			return new GXWebRow();
		}

		// edit: {name, value}; bitmap: {name, image url, event, tooltip}.
		public void AddColumnProperties(string type, int visible, bool isAjax, Object[] props)
		{
			string name = (string)props[0], value = (string)props[1];
			cells.Append("<td>");
			if (visible != 0 && type == "bitmap")
				cells.Append("<button type=\"submit\" name=\"_EventName\" value=\"" + props[2] + "\" title=\"" + HttpUtility.HtmlAttributeEncode((string)props[3]) + "\" onclick=\"this.form._EventRowId.value='" + name.Substring(name.LastIndexOf('_') + 1) + "'\"><img src=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" alt=\"\"/></button>");
			else if (visible != 0)
				cells.Append(HttpUtility.HtmlEncode(value));
			cells.Append("<input type=\"hidden\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"/></td>");
		}

		public void Render(IGxContext context)
		{
			context.WriteHtmlTextNl("<tr>" + cells + "</tr>");
		}
	}

	public class GxUserControl
	{
		Dictionary<string, string> properties = new Dictionary<string, string>();

		string Get(string name)
		{
			string value;
			return properties.TryGetValue(name, out value) ? value : "";
		}

		public void SetProperty(string name, string value)
		{
			properties[name] = value;
		}

		/// <summary>
		/// Only name and value are used, kept for Render in this request; the other arguments are
		/// ignored and nothing goes to the browser, unlike GeneXus, which sends the property to the
		/// control's client side.
		/// </summary>
		public void SendProperty(IGxContext context, string cmpCtx, bool isMasterPage, string internalName, string name, string value)
		{
			SetProperty(name, value);
		}

		public void Render(IGxContext context, string type, string internalName, string containerName)
		{
			if (type == "dvelop.gxbootstrap.popup")
				RenderPopup(context, internalName, containerName);
			else
				RenderDropDownOptions(context, internalName, containerName);
		}

		void RenderPopup(IGxContext context, string internalName, string containerName)
		{
			if (context.HttpContext.Items[containerName + ".OpenWindow"] != null)
				context.WriteHtmlTextNl("<a id=\"" + internalName + "\" href=\"" + HttpUtility.HtmlAttributeEncode(Get("Target")) + "\" target=\"_blank\" data-width=\"" + Get("Width") + "\" data-height=\"" + Get("Height") + "\">" + HttpUtility.HtmlEncode(Get("Target")) + "</a>");
		}

		static string Slot(string list, int idx)
		{
			string[] slots = list.Split('|');
			return idx < slots.Length ? slots[idx] : "";
		}

		static string Option(string value, bool selected)
		{
			return "<option value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"" + (selected ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(value) + "</option>";
		}

		// The column options: the order and filter of one column a post, preset on the sorted column.
		void RenderDropDownOptions(IGxContext context, string internalName, string containerName)
		{
			string[] columns = Get("ColumnIds").Split('|').Select(c => c.Substring(c.IndexOf(':') + 1)).ToArray();
			string[] sortStatus = Get("SortedStatus").Split(':');
			int sorted = Math.Max(0, Array.IndexOf(Get("ColumnsSortValues").Split('|'), sortStatus[0]));
			StringBuilder html = new StringBuilder("<div id=\"" + containerName + "\"><span class=\"ddo-sortedstatus\">" + HttpUtility.HtmlEncode(Get("SortedStatus")) + "</span>");
			html.Append("<select name=\"" + internalName + "_Activeeventkey\">" + Option("<#OrderASC#>", Get("SortedStatus").EndsWith("ASC")) + Option("<#OrderDSC#>", Get("SortedStatus").EndsWith("DSC")) + Option("<#Filter#>", false) + "</select>");
			html.Append("<select name=\"" + internalName + "_Selectedcolumn\">" + string.Concat(columns.Select((c, i) => Option(c, i == sorted))) + "</select>");
			html.Append("<input type=\"text\" name=\"" + internalName + "_Filteredtext_get\" value=\"" + HttpUtility.HtmlAttributeEncode(Slot(Get("FilteredText_set"), sorted)) + "\" list=\"" + internalName + "_" + columns[sorted] + "\"/>");
			html.Append("<input type=\"text\" name=\"" + internalName + "_Filteredtextto_get\" value=\"" + HttpUtility.HtmlAttributeEncode(Slot(Get("FilteredTextTo_set"), sorted)) + "\"/>");
			html.Append("<input type=\"text\" name=\"" + internalName + "_Selectedvalue_get\" value=\"" + HttpUtility.HtmlAttributeEncode(sortStatus[0]) + "\"/>");
			html.Append("<button type=\"submit\" name=\"_EventName\" value=\"" + internalName + ".ONOPTIONCLICKED\">OK</button>");
			for (int i = 0; i < columns.Length; i++)
			{
				if (Slot(Get("DataListType"), i) != "Dynamic")
					continue;
				html.Append("<datalist id=\"" + internalName + "_" + columns[i] + "\">");
				foreach (object option in DataList(context, Get("DataListProc"), "DDO_" + columns[i], Slot(Get("FilteredText_set"), i)))
					html.Append(Option(option.ToString(), option.ToString() == Slot(Get("SelectedValue_set"), i)));
				html.Append("</datalist>");
			}
			context.WriteHtmlTextNl(html + "</div>");
		}

		// Runs the data-list procedure that the control names, as its client would ask for it.
		static object[] DataList(IGxContext context, string procedure, string ddoName, string searchText)
		{
			Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("GeneXus.Programs." + procedure.ToLowerInvariant())).First(t => t != null);
			object[] args = { ddoName, searchText, "", null, null, null };
			type.GetMethod("execute").Invoke(Activator.CreateInstance(type, context), args);
			return (object[])new JavaScriptSerializer().DeserializeObject((string)args[3]);
		}
	}
}
