// The page's own entry points run in this process over an HttpContext made from System.Web's types.
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

[Collection("Site")]
public class InProcessTests
{
   static HttpContext Request(string query, StringWriter output)
   {
      // These AppDomain entries give System.Web the application's folder, web under Site.Root, and
      // its virtual root, which a hosting environment would otherwise supply.
      System.AppDomain.CurrentDomain.SetData(".appPath", Path.Combine(Site.Root, "web") + "/");
      System.AppDomain.CurrentDomain.SetData(".appVPath", "/");
      // The query goes in twice: the URL is what the test expects CallerURL to end with, and the
      // third argument is what HttpRequest parses into QueryString.
      var http = new HttpContext(new HttpRequest("", "http://127.0.0.1/polizas_dv_endosos.aspx?" + query, query), new HttpResponse(output));
      // A new, writable in-process session is attached directly, since no session module runs
      // here, so http.Session works for the page and for the asserts.
      SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("s", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
      return HttpContext.Current = http;
   }

   [Fact]
   public void LeavesTheTransactionContextInTheWebSession()
   {
      PageTests.Seed("TRNCONTEXT", "7010", 1);
      var http = Request("TRNCONTEXT,7010", new StringWriter());
      new polizas_dv_endosos().ProcessRequest(http);
      var trn = XElement.Parse((string)http.Session["TrnContext"]);
      XNamespace ns = "PortalCorredores";
      Assert.Equal("Polizas_dv_Endosos", (string)trn.Element(ns + "CallerObject"));
      Assert.Equal("true", (string)trn.Element(ns + "CallerOnDelete"));
      Assert.Equal("PCTable_Poliza", (string)trn.Element(ns + "TransactionName"));
      Assert.EndsWith("?TRNCONTEXT,7010", (string)trn.Element(ns + "CallerURL"));
      Assert.Equal(new[] { "PCTable_PolizaSesionId=TRNCONTEXT", "PCTable_PolizaaPolizaNumero=7010" }, trn.Descendants(ns + "Attribute").Select(a => (string)a.Element(ns + "AttributeName") + "=" + (string)a.Element(ns + "AttributeValue")));
   }

   [Fact]
   public void RendersEmbeddedIntoTheCallersOutput()
   {
      PageTests.Seed("EMBEDDED", "7011", 3);
      var output = new StringWriter();
      var context = new GxContext(Request("", output));
      var callerMessages = context.GX_msglist;
      // The page is built on the caller's context, as when embedded in another page; setparameters
      // and getresponse take the place of ProcessRequest, and the output goes to the caller's
      // writer.
      var page = new polizas_dv_endosos(context);
      page.setparameters(new object[] { "EMBEDDED", "7011" });
      page.getresponse("");
      // The embedded page must reuse the caller's message list rather than replace it.
      Assert.Same(callerMessages, context.GX_msglist);
      Assert.Equal(new[] { "0", "1", "2" }, PageTests.Col(output.ToString(), "PCTABLE_POLIZAAPOLIZAENDOSONUMERO"));
      Assert.DoesNotContain("<html", output.ToString());
      Assert.DoesNotContain("<form", output.ToString());
   }
}
