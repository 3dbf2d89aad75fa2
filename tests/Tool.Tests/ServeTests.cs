using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Tool.Common;
using Xunit;

namespace Tool.Tests
{
    public class ServeTests : IDisposable
    {
        private readonly string _dir;
        private readonly int _port;
        private readonly PreviewServerHost _server;

        public ServeTests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "serve-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(_dir, "sub"));
            File.WriteAllText(Path.Combine(_dir, "index.html"), "<h1>home</h1>");
            File.WriteAllText(Path.Combine(_dir, "sub", "index.html"), "<p>sub</p>");
            File.WriteAllText(Path.Combine(_dir, "a.css"), "body{}");
            File.WriteAllText(Path.Combine(_dir, "href.txt"), "# address map\n[links]\n^old-.* => sub/index.html\n");

            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            _server = PreviewServer.A(new PreviewServerOptions() { Dir = _dir, Dm = _port });
        }

        public void Dispose()
        {
            _server.Ws.Dispose();
            Directory.Delete(_dir, true);
        }

        private HttpWebResponse Get(string path)
        {
            HttpWebRequest rq = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + _port + path);
            rq.AllowAutoRedirect = false;
            rq.Timeout = 10000;
            try
            {
                return (HttpWebResponse)rq.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                return (HttpWebResponse)e.Response;
            }
        }

        private static string Body(HttpWebResponse rs)
        {
            using (StreamReader r = new StreamReader(rs.GetResponseStream(), Encoding.UTF8))
            {
                return r.ReadToEnd();
            }
        }

        [Fact]
        public void StoredPageAndDefaultPageAre200WithTheirContentType()
        {
            using (HttpWebResponse rs = Get("/a.css"))
            {
                Assert.Equal(200, (int)rs.StatusCode);
                Assert.Equal("text/css", rs.ContentType);
                Assert.Equal("body{}", Body(rs));
            }
            using (HttpWebResponse rs = Get("/"))
            {
                Assert.Equal(200, (int)rs.StatusCode);
                Assert.Equal("text/html", rs.ContentType);
                Assert.Equal("<h1>home</h1>", Body(rs));
            }
        }

        [Fact]
        public void MissingFileIs404()
        {
            using (HttpWebResponse rs = Get("/nope.html"))
            {
                Assert.Equal(404, (int)rs.StatusCode);
            }
        }

        [Fact]
        public void FolderIs302ToItsDefaultPage()
        {
            using (HttpWebResponse rs = Get("/sub?x=1"))
            {
                Assert.Equal(302, (int)rs.StatusCode);
                Assert.Equal("/sub/?x=1", rs.Headers[HttpResponseHeader.Location]);
            }
            using (HttpWebResponse rs = Get("/sub/"))
            {
                Assert.Equal(200, (int)rs.StatusCode);
                Assert.Equal("<p>sub</p>", Body(rs));
            }
        }

        [Fact]
        public void AddressMapAnswersAMissingPath()
        {
            using (HttpWebResponse rs = Get("/old-page"))
            {
                Assert.Equal(200, (int)rs.StatusCode);
                Assert.Equal("<p>sub</p>", Body(rs));
            }
        }
    }
}
