using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Tool.Tests
{
    public class PageCleanTests
    {
        /// <summary>
        /// Copies the listed pages of a small site with the licence state set; returns each stored page by its path.
        /// </summary>
        private static Dictionary<string, string> Copy(Ttdw m, Dictionary<string, string> pages, params string[] listed)
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            Gate.Open();
            try
            {
                using (var s = new Site())
                {
                    foreach (var p in pages)
                    {
                        var v = p.Value.Replace("{site}", s.Url).Replace("{host}", new Uri(s.Url).Authority);
                        s.Pages[p.Key] = () => v;
                    }
                    var r = SiteDownloader.A(m, (listed.Length == 0 ? new[] { "index.html" } : listed).Select(p => s.Url + p).ToList(), new ProgressReporter());
                    return Directory.GetFiles(r.Dir, "*", SearchOption.AllDirectories)
                        .ToDictionary(f => f.Substring(r.Dir.Length + 1).Replace('\\', '/'), File.ReadAllText);
                }
            }
            finally
            {
                Gate.Close();
            }
        }

        private static string Page(Ttdw m, string html)
        {
            return Copy(m, new Dictionary<string, string> { ["/index.html"] = html })["index.html"];
        }

        private static string Temp(params string[] lines)
        {
            var f = Path.Combine(Site.Temp(), "lines.txt");
            File.WriteAllLines(f, lines);
            return f;
        }

        [Fact]
        public void CleanUpsRemoveTrackersAdsLazyAttributesAndRewriteSvgAndFrames()
        {
            var m = new Ttdw { K7 = true, K8 = true, G1 = "drop \\w+", G2 = true, G6 = true, G8 = true, G9 = true, G10 = true, J4 = true };
            var all = Copy(m, new Dictionary<string, string>
            {
                ["/index.html"] = "<html><head><script>gtag('js');</script></head><body><article><p data-index=\"1\">text</p></article>"
                    + "<svg width=\"10\" height=\"20\"><path d=\"M0\"></path></svg><iframe src=\"data:text/html;base64,PGI+aGk8L2I+\"></iframe>"
                    + "<ins class=\"adsbygoogle\"></ins><img src=\"a.png\" data-src=\"b.png\"><a href=\"/x.php\">php</a>"
                    + "<div class=\"footer\"><span>© 2020 Owner</span></div><p>drop this</p></body></html>"
            });
            var h = all["index.html"];
            Assert.DoesNotContain("gtag", h);
            Assert.DoesNotContain("data-index", h);
            Assert.DoesNotContain("<svg", h);
            Assert.Contains("<img src=\"/svg/", h);
            Assert.Contains(all.Keys, k => k.StartsWith("svg/") && all[k].Contains("viewBox=\"0 0 10 20\""));
            Assert.Contains("<b>hi</b></iframe>", h);
            Assert.DoesNotContain("<ins", h);
            Assert.DoesNotContain("data-src", h);
            Assert.DoesNotContain("x.php", h);
            Assert.DoesNotContain("©", h);
            Assert.DoesNotContain("drop this", h);
            Assert.Contains("text", h);
        }

        [Fact]
        public void OwnSiteLinksBecomeRelativeAndExcludedHostsLoseTheirLinks()
        {
            var h = Page(new Ttdw { P1 = true, P4 = true, J10 = true, J11 = "other.test" },
                "<html><body><a href=\"{site}c.html\">c</a><script>var u = '//{host}/d.html', a = new URL(\"/api/y\"), n = new URL('{site}n.html');</script><a href=\"http://other.test/x\">o</a></body></html>");
            // A protocol-relative //host link loses its host too; with P3 off a new URL(...) keeps it, and P4 gives it the page's base.
            Assert.Contains("href=\"/c.html\"", h);
            Assert.Contains("var u = '/d.html', a = new URL(\"/api/y\", location.href), n = new URL('http://127.0.0.1:", h);
            Assert.DoesNotContain("other.test", h);
        }

        [Fact]
        public void LinksToPagesNotCopiedAndIndexLinksAreRewritten()
        {
            var all = Copy(new Ttdw { A9 = 0, B7 = true, R10 = true, R11 = true }, new Dictionary<string, string>
            {
                ["/index.html"] = "<html><body><a href=\"c.html\">c</a><a href=\"sub/index.html\">s</a></body></html>",
                ["/sub/index.html"] = "<html><body><a href=\"../index.html\">h</a><a href=\"index.html\">s</a></body></html>"
            }, "index.html", "sub/index.html");
            var h = all["index.html"];
            Assert.Contains("<a href=\"javascript:void(0)\" target=\"_blank\">c</a>", h);
            Assert.Contains("<a href=\"sub/\" target=\"_blank\">s</a>", h);
            Assert.Contains("<a href=\"../\" target=\"_blank\">h</a>", all["sub/index.html"]);
        }

        [Fact]
        public void ScriptsAndSnippetsAreAdded()
        {
            var h = Page(new Ttdw { X1 = 1, X2 = true, X9 = true, X10 = Temp("<i>{code}</i>"), X11 = "4", U1 = true }, "<html><body><p>x</p></body></html>");
            Assert.Contains(Ss.Gg, h);
            Assert.Contains(Ss.Ch, h);
            Assert.Matches("<body>\\s*<i>[0-9A-Z]{4}</i>", h);
            Assert.EndsWith("\r\n<!-- -->", h);
        }

        [Fact]
        public void KeywordsGoIntoTitlesTextAndNavigationPages()
        {
            var m = new Ttdw { X3 = true, X4 = Temp("kw"), X5 = "1", X6 = "1", X7 = "1", Q1 = Temp("old"), Q2 = Temp("new"), Q3 = 1, D1 = Temp("text"), D2 = Temp("MORE"), D3 = 1, X14 = true, X16 = "nav", G11 = true };
            var all = Copy(m, new Dictionary<string, string>
            {
                ["/index.html"] = "<html><head><title>t</title><link rel=\"preload\" href=\"f.woff\"></head><body><nav><a href=\"b.html\">b</a></nav><p>old text</p></body></html>",
                ["/b.html"] = "<html><head><title>b</title></head><body></body></html>"
            }, "index.html", "b.html");
            var h = all["index.html"];
            Assert.Contains("<title>kw</title>", h);
            Assert.Contains("<meta name=\"keywords\" content=\"kw\" />", h);
            Assert.Contains("<p>new MOREtext</p>", h);
            Assert.DoesNotContain("preload", h);
            Assert.Contains("<title>nav,kw</title>", all["b.html"]);
        }

        [Fact]
        public void RegexRulesReplaceWrapAndAddClasses()
        {
            var m = new Ttdw { E2 = "[{\"A\":\"fo+\",\"B\":\"bar\"}]", E6 = "[{\"A\":\"<b>x</b>\",\"B\":\"<!--\",\"C\":\"-->\"}]", E15 = true, E13 = "\\d{3}", E14 = Temp("NUM"), F5 = true, F1 = Temp("class=\"k\""), F2 = 1 };
            var h = Page(m, "<html><body><p>fooo <b>x</b> 123</p></body></html>");
            Assert.Contains("<p>bar <!--<b>x</b>--> NUMk</p>", h);
        }

        [Fact]
        public void EscapedLettersAreDecoded()
        {
            var h = Page(new Ttdw { K1 = true }, "<html><body><p>\\u0041\\u0062 \\u003c</p></body></html>");
            Assert.Contains("<p>Ab \\u003c</p>", h);
        }
    }
}
