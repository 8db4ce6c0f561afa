// Stand-in for the portal's sign-in: signin.aspx?rut=<RUT> puts the broker's RUT in the web session.
using System.Web;
using System.Web.SessionState;

public class SignIn : IHttpHandler, IRequiresSessionState
{
   public bool IsReusable { get { return true; } }

   public void ProcessRequest(HttpContext context)
   {
      context.Session["RutCorredor"] = context.Request.QueryString["rut"];
      context.Response.ContentType = "text/plain";
      context.Response.Write("Signed in: " + context.Session["RutCorredor"]);
   }
}
