// Stand-in for the web server (IIS): hosts ASP.NET over a folder and serves it on a loopback HttpListener.
// Usage: mono web/bin/gxhost.exe <webdir> <prefix>, e.g. mono web/bin/gxhost.exe web http://127.0.0.1:8080/
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

public class Program
{
   static void Main(string[] args)
   {
      var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Path.GetFullPath(args[0]));
      host.Run(args[1]);
   }
}

public class Host : MarshalByRefObject
{
   public override object InitializeLifetimeService() { return null; }

   public void Run(string prefix)
   {
      var listener = new HttpListener();
      listener.Prefixes.Add(prefix);
      listener.Start();
      Console.WriteLine("Serving " + HttpRuntime.AppDomainAppPath + " at " + prefix);
      while (true)
      {
         var c = listener.GetContext();
         ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new Request(c)));
      }
   }
}

class Request : SimpleWorkerRequest
{
   HttpListenerContext c;
   MemoryStream output = new MemoryStream();
   byte[] body;

   public Request(HttpListenerContext c) : base(c.Request.Url.AbsolutePath.TrimStart('/'), c.Request.Url.Query.TrimStart('?'), TextWriter.Null)
   {
      this.c = c;
      var m = new MemoryStream();
      c.Request.InputStream.CopyTo(m);
      body = m.ToArray();
   }

   string Path { get { return c.Request.Url.AbsolutePath; } }
   public override string GetUriPath() { return Path; }
   public override string GetFilePath() { return Path; }
   public override string GetPathInfo() { return ""; }
   public override string GetRawUrl() { return c.Request.RawUrl; }
   public override string GetQueryString() { return c.Request.Url.Query.TrimStart('?'); }
   public override string GetHttpVerbName() { return c.Request.HttpMethod; }
   public override string GetHttpVersion() { return "HTTP/1.1"; }
   public override string GetFilePathTranslated() { return MapPath(Path); }
   public override string GetRemoteAddress() { return c.Request.RemoteEndPoint.Address.ToString(); }
   public override int GetLocalPort() { return c.Request.LocalEndPoint.Port; }
   public override string GetServerName() { return c.Request.Url.Host; }
   public override string GetKnownRequestHeader(int index) { return c.Request.Headers[GetKnownRequestHeaderName(index)]; }
   public override string GetUnknownRequestHeader(string name) { return c.Request.Headers[name]; }
   public override string[][] GetUnknownRequestHeaders()
   {
      return c.Request.Headers.AllKeys.Where(k => GetKnownRequestHeaderIndex(k) < 0)
         .Select(k => new[] { k, c.Request.Headers[k] }).ToArray();
   }
   public override byte[] GetPreloadedEntityBody() { return body; }
   public override int GetPreloadedEntityBodyLength() { return body.Length; }
   public override bool IsEntireEntityBodyIsPreloaded() { return true; }
   public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

   public override void SendStatus(int statusCode, string statusDescription) { c.Response.StatusCode = statusCode; }
   public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
   public override void SendUnknownResponseHeader(string name, string value)
   {
      // Content-Length, Transfer-Encoding and Connection are dropped because HttpListener writes
      // them itself; the length comes from the buffered output at EndOfRequest.
      if (name == "Content-Type") c.Response.ContentType = value;
      else if (name != "Content-Length" && name != "Transfer-Encoding" && name != "Connection") c.Response.AppendHeader(name, value);
   }
   public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
   public override void SendResponseFromFile(string filename, long offset, long length)
   {
      using (var f = File.OpenRead(filename))
      {
         var b = new byte[length < 0 ? f.Length - offset : length];
         f.Seek(offset, SeekOrigin.Begin);
         f.Read(b, 0, b.Length);
         output.Write(b, 0, b.Length);
      }
   }
   /// <summary>
   /// Flushing does nothing: the response is held in memory and sent whole at EndOfRequest, so
   /// unlike IIS no part reaches the client before the request ends.
   /// </summary>
   public override void FlushResponse(bool finalFlush) { }
   public override void EndOfRequest()
   {
      c.Response.ContentLength64 = output.Length;
      output.WriteTo(c.Response.OutputStream);
      c.Response.Close();
   }
}
