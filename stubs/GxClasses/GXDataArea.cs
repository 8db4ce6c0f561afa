// Stand-in for the GeneXus runtime's web-object base (GeneXus.Http) in full-post mode: request
// values, parameters, hidden state, output switches and the event metadata of a page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public abstract class GXDataArea : IHttpHandler
	{
		static string cacheInvalidationToken = DateTime.UtcNow.Ticks.ToString();
		protected IGxContext context;
		protected GXWebForm Form = new GXWebForm();
		protected bool IsMain;
		Dictionary<string, string> eventMetadata = new Dictionary<string, string>();
		int nextPar;

		public bool IsReusable { get { return false; } }

		public void ProcessRequest(HttpContext httpContext)
		{
			InitializeDynEvents();
			// A request that ends in an error never reaches cleanup; its connections go back here.
			try
			{
				webExecute();
			}
			finally
			{
				context.CloseConnections();
			}
		}

		public abstract void webExecute();
		public abstract void initialize();
		protected abstract void createObjects();
		public abstract void setparameters(Object[] obj);
		public abstract string getresponse(string sGXDynURL);
		public abstract void initialize_properties();
		public abstract bool SupportAjaxEvent();
		public abstract void InitializeDynEvents();
		public abstract void cleanup();

		protected msglist GX_msglist { get { return context.GX_msglist; } }

		/// <summary>
		/// Empty in this stub, as is AssignProp below: nothing is sent, whereas the GeneXus runtime
		/// passes the changed value or property to the browser in the Ajax response.
		/// </summary>
		public void AssignAttri(string cmpCtx, bool sendAjax, string name, object value)
		{
		}

		public void AssignProp(string cmpCtx, bool sendAjax, string name, string prop, string value, bool send)
		{
		}

		protected string cgiGet(string name)
		{
			return context.HttpContext.Request.Form[name] ?? "";
		}

		protected object getParm(Object[] obj, int idx)
		{
			return obj[idx];
		}

		// The page's parameters come comma-separated in the query string, in order.
		protected string GetNextPar()
		{
			string[] parms = context.HttpContext.Request.Url.Query.TrimStart('?').Split(',');
			return nextPar < parms.Length ? HttpUtility.UrlDecode(parms[nextPar++]) : "";
		}

		protected string GetSecureSignedToken(string cmpCtx, string value, IGxContext context)
		{
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(GeneXus.Encryption.Crypto.GetServerKey())))
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(value)));
		}

		protected string Decrypt64(string value, string key)
		{
			if (value == "")
				return "";
			byte[] data = Convert.FromBase64String(value);
			using (Aes aes = Aes.Create())
			using (ICryptoTransform decryptor = aes.CreateDecryptor(Encoding.ASCII.GetBytes(key.Substring(0, 32)), new byte[16]))
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
		}

		protected string formatLink(string link)
		{
			return link;
		}

		protected bool isFullAjaxMode()
		{
			return false;
		}

		protected bool isOutputEnabled()
		{
			return context.OutputEnabled;
		}

		protected void enableOutput()
		{
			context.OutputEnabled = true;
		}

		protected void disableOutput()
		{
			context.OutputEnabled = false;
		}

		protected void enableJsOutput()
		{
			context.JsOutputEnabled = true;
		}

		protected void disableJsOutput()
		{
			context.JsOutputEnabled = false;
		}

		protected void AddStyleSheetFile(string file, string query, bool isTheme)
		{
			context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\"/>");
		}

		protected void AddThemeStyleSheetFile(string folder, string file, string query)
		{
			AddStyleSheetFile(folder + file, query, true);
		}

		protected string GetCacheInvalidationToken()
		{
			return cacheInvalidationToken;
		}

		// Remembers the call for this request; the control whose container it names acts on it
		// when it renders.
		protected void executeUsercontrolMethod(string cmpCtx, bool isMasterPage, string container, string method, string input, Object[] parms)
		{
			context.HttpContext.Items[container + "." + method] = parms;
		}

		protected void ajax_req_read_hidden_sdt(string xml, GxUserType sdt)
		{
			sdt.FromXml(xml, null, "", "");
		}

		protected void setEventMetadata(string evt, string metadata)
		{
			string text;
			eventMetadata.TryGetValue(evt, out text);
			eventMetadata[evt] = text + metadata;
		}

		// Writes the hidden fields of this request, each once with its last value.
		protected void SendState()
		{
			foreach (KeyValuePair<string, string> field in context.HiddenFields)
				context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + field.Key + "\" id=\"" + field.Key + "\" value=\"" + HttpUtility.HtmlAttributeEncode(field.Value) + "\"/>");
			context.HiddenFields.Clear();
		}

		protected void flushBuffer()
		{
			context.HttpContext.Response.Output.Flush();
		}
	}

	public class GXWindow
	{
		Object[] returnParms;

		public string Url { get; set; }

		public void SetReturnParms(Object[] parms)
		{
			returnParms = parms;
		}
	}
}

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		static string serverKey = Guid.NewGuid().ToString("N");

		// The key of this server process: a new random one each start.
		public static string GetServerKey()
		{
			return serverKey;
		}
	}
}
