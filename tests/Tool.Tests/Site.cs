using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tool.Tests
{
    /// <summary>
    /// A small site on 127.0.0.1 for the copy tests: path to (content type, body); counts the requests.
    /// </summary>
    internal sealed class Site : IDisposable
    {
        private readonly HttpListener L = new HttpListener();
        internal readonly Dictionary<string, Func<string>> Pages = new Dictionary<string, Func<string>>();
        internal int Hits;
        internal readonly string Url;

        internal Site()
        {
            var t = new TcpListener(IPAddress.Loopback, 0);
            t.Start();
            var port = ((IPEndPoint)t.LocalEndpoint).Port;
            t.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            L.Prefixes.Add(Url);
            L.Start();
            new Thread(Run) { IsBackground = true }.Start();
        }

        private void Run()
        {
            while (L.IsListening)
            {
                HttpListenerContext c;
                try { c = L.GetContext(); } catch { return; }
                Interlocked.Increment(ref Hits);
                var p = c.Request.Url.AbsolutePath;
                if (Pages.TryGetValue(p, out var f))
                {
                    var b = Encoding.UTF8.GetBytes(f());
                    c.Response.ContentType = p.EndsWith(".css") ? "text/css" : p.EndsWith(".js") ? "application/javascript" : p.EndsWith(".png") ? "image/png" : "text/html";
                    c.Response.OutputStream.Write(b, 0, b.Length);
                }
                else
                {
                    c.Response.StatusCode = 404;
                }
                c.Response.Close();
            }
        }

        internal static string Temp()
        {
            var d = Path.Combine(Path.GetTempPath(), "tooltest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        public void Dispose()
        {
            L.Stop();
        }
    }
}
