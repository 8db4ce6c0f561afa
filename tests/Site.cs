// Shared fixture: runs the site under stubs/gxhost on a free loopback port; SQL and HTTP helpers.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using Xunit;

[CollectionDefinition("Site")]
public class SiteCollection : ICollectionFixture<Site> { }

// A client with its own cookies, so its own web session.
public class Browser
{
   public readonly string Url;
   public HttpStatusCode Status;
   public string Page = "";
   readonly HttpClient client;

   public Browser(string url)
   {
      Url = url;
      client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
   }

   public string Get(string pathAndQuery) { return Read(client.GetAsync(Url + pathAndQuery)); }

   public string Post(string pathAndQuery, IDictionary<string, string> form)
   {
      return Read(client.PostAsync(Url + pathAndQuery, new FormUrlEncodedContent(form)));
   }

   // Posts the last page's form back to it, as a browser would, with the given fields changed.
   public string Submit(params string[] fieldValues)
   {
      var form = new Dictionary<string, string>();
      foreach (Match m in Regex.Matches(raw, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\"[^>]*?value=\"([^\"]*)\""))
         form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
      for (int i = 0; i < fieldValues.Length; i += 2)
         form[fieldValues[i]] = fieldValues[i + 1];
      return Post(path, form);
   }

   string path, raw;

   string Read(System.Threading.Tasks.Task<HttpResponseMessage> r)
   {
      path = r.Result.RequestMessage.RequestUri.PathAndQuery.TrimStart('/');
      Status = r.Result.StatusCode;
      raw = r.Result.Content.ReadAsStringAsync().Result;
      return Page = WebUtility.HtmlDecode(raw);
   }
}

// The site itself is a browser too; new Browser(site.Url) gives another session.
public class Site : Browser, IDisposable
{
   public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
   static readonly string Connection = ConfigurationManager.AppSettings["Connection-SC3"];
   readonly Process host;

   public Site() : base("http://127.0.0.1:" + FreePort() + "/")
   {
      host = Process.Start(new ProcessStartInfo("mono", "web/bin/gxhost.exe web " + Url) { WorkingDirectory = Root, UseShellExecute = false });
      for (int i = 0; i < 100; i++)
      {
         try { Get("Resources/6a896f77-147a-4119-8f5a-9f67015e9b8b.png"); if (Status == HttpStatusCode.OK) return; }
         catch (Exception) { }
         Thread.Sleep(300);
      }
      throw new Exception("gxhost did not answer at " + Url);
   }

   // Runs sql with `?` markers replaced in order by args; returns the first column of the first row.
   public static object Sql(string sql, params object[] args)
   {
      using (var c = new NpgsqlConnection(Connection))
      {
         c.Open();
         var parts = sql.Split('?');
         var cmd = new NpgsqlCommand(parts[0], c);
         for (int i = 1; i < parts.Length; i++)
         {
            cmd.CommandText += "@p" + i + parts[i];
            cmd.Parameters.AddWithValue("p" + i, args[i - 1]);
         }
         return cmd.ExecuteScalar();
      }
   }

   public void Dispose() { host.Kill(); host.WaitForExit(); }

   static int FreePort()
   {
      var l = new TcpListener(IPAddress.Loopback, 0);
      l.Start();
      int port = ((IPEndPoint)l.LocalEndpoint).Port;
      l.Stop();
      return port;
   }

   static string FindRoot(string dir)
   {
      return File.Exists(Path.Combine(dir, "web", "web.config")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/', '\\')));
   }
}
