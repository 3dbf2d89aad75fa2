using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Tool.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Copies the pages of a fresh site after Gate.Open; the settings and E are set by the caller.
        /// </summary>
        private static CopyRunResult Run(Site s, Ttdw m, params string[] pages)
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            return SiteDownloader.A(m, pages.Select(p => s.Url + p).ToList(), new ProgressReporter());
        }

        private static string H(string body)
        {
            return "<html><head></head><body>" + body + "</body></html>";
        }

        private static string Read(CopyRunResult r, string f)
        {
            var p = Path.Combine(r.Dir, f);
            return File.Exists(p) ? File.ReadAllText(p) : null;
        }

        private static void Gated(Action a)
        {
            Gate.Open();
            try
            {
                a();
            }
            finally
            {
                Gate.Close();
                E.D1 = false;
                E.G9 = 0;
                E.G16 = new int[0];
            }
        }

        [Fact]
        public void J02FilteredHostsAndUrlsAreNotFetched()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/p.html"] = () => H("<img src=\"a.png\"><img src=\"b.png\"><script src=\"a.js\"></script>");
                    s.Pages["/a.png"] = s.Pages["/b.png"] = s.Pages["/a.js"] = () => "x";
                    var r = Run(s, new Ttdw { J2 = ".js", J9 = @"a\.(png|js)$" }, "p.html");
                    Assert.NotNull(Read(r, "a.png"));
                    Assert.Null(Read(r, "b.png"));
                    Assert.Null(Read(r, "a.js"));
                    Assert.Contains("src=\"b.png\"", Read(r, "p.html"));
                    var n = s.Hits;
                    Run(s, new Ttdw { J10 = true, J11 = "127.0.0.1" }, "p.html");
                    Assert.Equal(n + 1, s.Hits);
                }
            });
        }

        [Fact]
        public void J03ResourcesNamedInPageTextAreStoredAndPointedAt()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/d/p.html"] = () => H("<script>var a = \"" + s.Url + "img/x.png\", j = \"" + s.Url + "d/x.json\"; document.write('<script src=\"/js/w.js\"></script>');</script>");
                    s.Pages["/img/x.png"] = s.Pages["/js/w.js"] = s.Pages["/d/x.json"] = () => "x";
                    var r = Run(s, new Ttdw { C2 = 1, C4 = 1 }, "d/p.html");
                    var p = Read(r, "d/p.html");
                    Assert.NotNull(Read(r, "img/x.png"));
                    Assert.Contains("j = \"x.json\"", p);
                    Assert.NotNull(Read(r, "js/w.js"));
                    Assert.Contains("var a = \"../img/x.png\"", p);
                    Assert.Contains("src=\"../js/w.js\"", p);
                }
            });
        }

        [Fact]
        public void J04LinkRulesStoreWhatTheyFind()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/p.html"] = () => H("<div data-f=\"/f/a.txt\" data-bg=\"url(/f/b.png)\">x</div>");
                    s.Pages["/f/a.txt"] = s.Pages["/f/b.png"] = () => "x";
                    var m = new Ttdw
                    {
                        C13 = "[{\"A\":\"data-f=\\\"([^\\\"]+)\\\"\",\"B\":4,\"C\":\"$1\"}]",
                        C12 = "[{\"A\":\"div\",\"B\":\"data-bg\",\"C\":\"url(\",\"D\":\")\"}]",
                    };
                    var r = Run(s, m, "p.html");
                    var p = Read(r, "p.html");
                    Assert.NotNull(Read(r, "f/a.txt"));
                    Assert.NotNull(Read(r, "f/b.png"));
                    Assert.Contains("data-f=\"f/a.txt\"", p);
                    Assert.Contains("data-bg=\"url(f/b.png)\"", p);
                }
            });
        }

        [Fact]
        public void J07PageRequestsGoThroughTheProxy()
        {
            Gated(() =>
            {
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                var n = 0;
                new Thread(() =>
                {
                    while (true)
                    {
                        TcpClient c;
                        try { c = l.AcceptTcpClient(); } catch { return; }
                        using (c)
                        {
                            var st = c.GetStream();
                            var h = new StringBuilder();
                            int ch;
                            while (!h.ToString().EndsWith("\r\n\r\n") && (ch = st.ReadByte()) >= 0)
                            {
                                h.Append((char)ch);
                            }
                            Interlocked.Increment(ref n);
                            var b = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html\r\nContent-Length: 17\r\nConnection: close\r\n\r\n<p>via proxy</p>\n");
                            st.Write(b, 0, b.Length);
                        }
                    }
                }) { IsBackground = true }.Start();
                try
                {
                    E.D4 = Site.Temp();
                    E.D5 = Site.Temp();
                    var m = new Ttdw { M1 = 1, M2 = "127.0.0.1", M3 = ((IPEndPoint)l.LocalEndpoint).Port, M6 = true };
                    var r = SiteDownloader.A(m, new List<string> { "http://site.test/p.html" }, new ProgressReporter());
                    Assert.Equal(1, n);
                    Assert.Contains("via proxy", Read(r, "p.html"));
                }
                finally
                {
                    l.Stop();
                }
            });
        }

        [Fact]
        public void J08SpeedLimitSlowsALargerFile()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/p.html"] = () => H("<script src=\"big.js\"></script>");
                    s.Pages["/big.js"] = () => new string('x', 40000);
                    var w = Stopwatch.StartNew();
                    Run(s, new Ttdw(), "p.html");
                    var fast = w.ElapsedMilliseconds;
                    w.Restart();
                    Run(s, new Ttdw { N1 = 16 }, "p.html");
                    Assert.True(w.ElapsedMilliseconds > 1500 && fast < 1500, fast + " " + w.ElapsedMilliseconds);
                }
            });
        }

        [Fact]
        public void J09TypeFoldersNamesAndSamePathOtherContent()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    var v = 0;
                    s.Pages["/p.html"] = () => H("<link rel=\"preload\" as=\"style\" href=\"p.css\"><script src=\"a.js\"></script><img src=\"i.png?v=1\"><img src=\"i.png?v=2\"><img src=\"i.png?v=3\">");
                    s.Pages["/a.js"] = s.Pages["/p.css"] = () => "x";
                    s.Pages["/i.png"] = () => ++v < 3 ? "png" + v : "png2";
                    E.D1 = true;
                    var r = Run(s, new Ttdw { T1 = "/styles/", T2 = "/scripts/" }, "p.html");
                    var p = Read(r, "p.html");
                    Assert.Contains("src=\"scripts/a.js\"", p);
                    Assert.Contains("href=\"styles/p.css\"", p);
                    Assert.NotNull(Read(r, "styles/p.css"));
                    Assert.Equal("png1", Read(r, "i.png"));
                    Assert.Equal("png2", Read(r, "i_2.png"));
                    Assert.Contains("src=\"i_2.png\"><img src=\"i_2.png\"", p);
                    r = Run(s, new Ttdw { A27 = new Kbl { A20 = true, A21 = 5, A22 = 2, A23 = 100, A24 = true } }, "p.html");
                    Assert.NotNull(Read(r, "01.js"));
                    var g = new Dictionary<string, List<CopiedResource>> { { "a", new List<CopiedResource>() }, { "b", new List<CopiedResource> { new CopiedResource { ObjectUrl = s.Url + "i.png", FileName = "i", FilePath = "", FileExtensionName = ".png" } } } };
                    Assert.Single(SiteCopyHelper.Rn(new Dictionary<string, Dictionary<string, List<CopiedResource>>> { { "i", g } }, new HashSet<string>(), new ProgressReporter(), "png"));
                }
            });
        }

        [Fact]
        public void J10ExtraFilesLandInTheOutput()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/p.html"] = () => H("<p>p</p>");
                    var f = Path.Combine(Site.Temp(), "ads.txt");
                    File.WriteAllText(f, "extra");
                    var r = Run(s, new Ttdw { I2 = true, I3 = f }, "p.html");
                    Assert.Equal("extra", Read(r, "ads.txt"));
                }
            });
        }

        [Fact]
        public void J11ImageOutsideTheSizeFilterIsNotKept()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/p.html"] = () => H("<img src=\"s.png\"><img src=\"b.png\">");
                    s.Pages["/s.png"] = () => "png";
                    s.Pages["/b.png"] = () => new string('x', 2048);
                    E.G16 = new[] { 1, 100 };
                    var r = Run(s, new Ttdw(), "p.html");
                    Assert.Null(Read(r, "s.png"));
                    Assert.NotNull(Read(r, "b.png"));
                    Assert.Contains("src=\"s.png\"", Read(r, "p.html"));
                }
            });
        }

        [Fact]
        public void J13BatchByHostGivesOneResultPerHost()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/a.html"] = s.Pages["/b.html"] = () => H("<p>p</p>");
                    E.D4 = Site.Temp();
                    E.D5 = Site.Temp();
                    var urls = new List<string> { s.Url + "a.html", s.Url + "b.html" };
                    Assert.Single(Program.Bat(new Ttdw { Bt = BatchTypes.Bat1 }, urls, new ProgressReporter()));
                    var rs = Program.Bat(new Ttdw { Bt = BatchTypes.Bat2 }, urls, new ProgressReporter());
                    Assert.Equal(2, rs.Count(x => x.IsSuccess));
                }
            });
        }

        [Fact]
        public void J36CopyPrintsTheSummaryAndOpensTheLogFile()
        {
            Gated(() =>
            {
                using (var s = new Site())
                {
                    s.Pages["/p.html"] = () => H("<p>p</p>");
                    E.D4 = Site.Temp();
                    E.D5 = Site.Temp();
                    var log = Path.Combine(Site.Temp(), "log.txt");
                    File.WriteAllText(log, "x");
                    var set = Path.Combine(Site.Temp(), "s.json");
                    File.WriteAllText(set, "{\"I1\": \"" + log + "\", \"B4\": true}");
                    var o = Console.Out;
                    var w = new StringWriter();
                    Console.SetOut(w);
                    try
                    {
                        Assert.Equal(0, Program.Main(new[] { "copy", set, s.Url + "p.html" }));
                    }
                    finally
                    {
                        Console.SetOut(o);
                    }
                    Assert.Contains("open: " + Path.Combine(E.D4, OutputFolderNamer.Gdn("127.0.0.1")), w.ToString());
                    Assert.Contains("open: " + log, w.ToString());
                }
            });
        }
    }
}
