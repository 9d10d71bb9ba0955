// Stand-in for Mono's XSP web server (xsp4). Debian's mono-xsp4 4.2 does not start on Mono 6.8: its
// Mono.WebServer.XSPWebSource needs Mono.Security.Protocol.Tls, which Mono 6.8's Mono.Security no
// longer has. This one takes xsp4's --root, --address and --port and serves the application with
// System.Web's own ApplicationHost and HttpRuntime over an HttpListener, plain HTTP only. It must lie
// in the application's bin/: the web application's domain loads it from there.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace XspHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string root = ".", address = "127.0.0.1", port = "8080";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--root") root = args[i + 1];
                else if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = args[i + 1];
                else { Console.Error.WriteLine("usage: xsp4 [--root DIR] [--address IP] [--port N]"); return 1; }
            }
            root = Path.GetFullPath(root);
            AppHost host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", root);
            Console.WriteLine("Listening on address: " + address);
            Console.WriteLine("Root directory: " + root);
            Console.WriteLine("Listening on port: " + port);
            host.Serve("http://" + address + ":" + port + "/");
            return 0;
        }
    }

    /// <summary>Runs in the web application's domain and answers each request there.</summary>
    public class AppHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Serve(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ListenerWorkerRequest request = new ListenerWorkerRequest(context);
                try
                {
                    HttpRuntime.ProcessRequest(request);
                    request.Done.WaitOne(TimeSpan.FromMinutes(2));
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
                finally
                {
                    request.Close();
                }
            }
        }
    }

    /// <summary>One HttpListener exchange as System.Web sees a request.</summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;
        private readonly MemoryStream body = new MemoryStream();
        private bool closed;
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(PageOf(context.Request.Url), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            this.context = context;
        }

        private static string PageOf(Uri url)
        {
            string page = Uri.UnescapeDataString(url.AbsolutePath).TrimStart('/');
            return page.Length == 0 || page.EndsWith("/") ? page + "Default.aspx" : page;
        }

        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
        public override string GetKnownRequestHeader(int index) { return context.Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return context.Request.Headers[name]; }

        public override byte[] GetPreloadedEntityBody()
        {
            if (!context.Request.HasEntityBody) return null;
            MemoryStream input = new MemoryStream();
            context.Request.InputStream.CopyTo(input);
            return input.ToArray();
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase)) context.Response.ContentType = value;
            else if (string.Equals(name, "Location", StringComparison.OrdinalIgnoreCase)) context.Response.RedirectLocation = value;
            else if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) return;
            else
            {
                try { context.Response.AppendHeader(name, value); }
                catch (ArgumentException) { }
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            body.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                fs.Seek(offset, SeekOrigin.Begin);
                byte[] buffer = new byte[length < 0 ? fs.Length - offset : length];
                int read = fs.Read(buffer, 0, buffer.Length);
                body.Write(buffer, 0, read);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        public override void FlushResponse(bool finalFlush)
        {
            if (finalFlush) Close();
        }

        public override void EndOfRequest()
        {
            Close();
            Done.Set();
        }

        public void Close()
        {
            if (closed) return;
            closed = true;
            try
            {
                context.Response.ContentLength64 = body.Length;
                body.Position = 0;
                body.CopyTo(context.Response.OutputStream);
                context.Response.OutputStream.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
            }
        }
    }
}
