// Stand-in for the GeneXus runtime's context (GeneXus.Application): the request, the output, the
// message list, the web session and the datastore connections of one call, with only the members
// that the page and its objects call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using GeneXus.Http;
using GeneXus.Utils;
using Npgsql;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		HttpContext HttpContext { get; }
		LocalUtil localUtil { get; }
		msglist GX_msglist { get; set; }
		short Gx_err { get; set; }
		int wbGlbDoneStart { get; set; }
		bool OutputEnabled { get; set; }
		bool JsOutputEnabled { get; set; }
		Dictionary<string, string> HiddenFields { get; }
		string GetRequestMethod();
		string GetCookie(string name);
		string GetMessage(string id, object[] args);
		string GetImagePath(string id, string name, string theme);
		string GetTheme();
		void SetDefaultTheme(string theme);
		bool isSpaRequest();
		void AddJavascriptSource(string src, string query, bool async, bool isInclude);
		void NewWindow(GXWindow window);
		void DoAjaxLoad(int grid, object row);
		void CloseConnections();
		void SetWrapped(bool wrapped);
		IGxSession GetSession();
		string GetPhysicalPath();
		NpgsqlConnection GetConnection(string dataStore);
		void WriteHtmlText(string text);
		void WriteHtmlTextNl(string text);
		void SendWebValue(string text);
	}

	public class GxContext : IGxContext
	{
		HttpContext httpContext;
		msglist msgList = new msglist();
		LocalUtil util = new LocalUtil();
		string theme = "";
		bool wrapped;
		static Dictionary<string, string> messages = new Dictionary<string, string> {
			{ "GXM_faildate", "{0}: no es una fecha válida" },
		};
		static XDocument config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
		Dictionary<string, NpgsqlConnection> connections = new Dictionary<string, NpgsqlConnection>();

		public GxContext() : this(HttpContext.Current)
		{
		}

		public GxContext(HttpContext httpContext)
		{
			this.httpContext = httpContext;
		}

		public HttpContext HttpContext { get { return httpContext; } }
		public LocalUtil localUtil { get { return util; } }
		public msglist GX_msglist { get { return msgList; } set { msgList = value; } }
		public short Gx_err { get; set; }
		public int wbGlbDoneStart { get; set; }
		public bool OutputEnabled { get; set; } = true;
		public bool JsOutputEnabled { get; set; } = true;
		public Dictionary<string, string> HiddenFields { get; } = new Dictionary<string, string>();

		public string GetRequestMethod()
		{
			return httpContext.Request.HttpMethod;
		}

		public string GetCookie(string name)
		{
			HttpCookie cookie = httpContext.Request.Cookies[name];
			return cookie == null ? "" : cookie.Value;
		}

		public string GetMessage(string id, object[] args)
		{
			string text;
			return string.Format(messages.TryGetValue(id, out text) ? text : id, args);
		}

		/// <summary>
		/// Ignores name and theme and always builds Resources/ plus the id plus .png; the GeneXus
		/// runtime resolves the image through the theme.
		/// </summary>
		public string GetImagePath(string id, string name, string theme)
		{
			return "Resources/" + id + ".png";
		}

		public string GetTheme()
		{
			return theme;
		}

		public void SetDefaultTheme(string theme)
		{
			this.theme = theme;
		}

		public bool isSpaRequest()
		{
			return httpContext.Request.Headers["X-SPA-REQUEST"] != null;
		}

		public void AddJavascriptSource(string src, string query, bool async, bool isInclude)
		{
			if (JsOutputEnabled)
				WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(src + query) + "\"></script>");
		}

		public void NewWindow(GXWindow window)
		{
			WriteHtmlTextNl("<a class=\"gx-newwindow\" href=\"" + HttpUtility.HtmlAttributeEncode(window.Url) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(window.Url) + "</a>");
		}

		/// <summary>
		/// Empty in this stub; in the GeneXus runtime it adds the grid row to the Ajax response.
		/// </summary>
		public void DoAjaxLoad(int grid, object row)
		{
		}

		public NpgsqlConnection GetConnection(string dataStore)
		{
			NpgsqlConnection connection;
			if (!connections.TryGetValue(dataStore, out connection))
			{
				connection = new NpgsqlConnection(config.Descendants("add").First(a => (string)a.Attribute("key") == "Connection-" + dataStore).Attribute("value").Value);
				connection.Open();
				connections[dataStore] = connection;
			}
			return connection;
		}

		public void CloseConnections()
		{
			foreach (NpgsqlConnection connection in connections.Values)
				connection.Close();
			connections.Clear();
		}

		public void SetWrapped(bool wrapped)
		{
			this.wrapped = wrapped;
		}

		public IGxSession GetSession()
		{
			return new GxWebSession(httpContext);
		}

		public string GetPhysicalPath()
		{
			return httpContext.Request.PhysicalApplicationPath;
		}

		public void WriteHtmlText(string text)
		{
			if (OutputEnabled)
				httpContext.Response.Output.Write(text);
		}

		public void WriteHtmlTextNl(string text)
		{
			WriteHtmlText(text + "\n");
		}

		public void SendWebValue(string text)
		{
			WriteHtmlText(HttpUtility.HtmlEncode(text));
		}
	}
}
