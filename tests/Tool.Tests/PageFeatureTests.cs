using System.Collections.Generic;
using System.IO;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Tool.Tests
{
    public class PageFeatureTests
    {
        private const string Url = "http://127.0.0.1/index.html";
        private const string Html = "<html><head><title>Old</title><meta name=\"keywords\" content=\"ok\"></head><body><p>apple tree</p></body></html>";

        /// <summary>
        /// Runs a page through the part-1 hooks the way SiteDownloader does, with the licence state set.
        /// </summary>
        private static string Pg(Ttdw m, string html = Html, bool home = true)
        {
            Gate.Open();
            try
            {
                PageTextFeatures.A(m, Url);
                var doc = PageTextFeatures.B(html, Url, home).AsHtmlDocument();
                PageTextFeatures.C(ref doc, Url, home);
                return PageTextFeatures.D(doc.DocumentNode.OuterHtml, Url, home);
            }
            finally
            {
                Gate.Close();
            }
        }

        private static string F(string text)
        {
            var f = Path.Combine(Site.Temp(), "f.txt");
            File.WriteAllText(f, text);
            return f;
        }

        /// <summary>
        /// Copies a one-page Site through SiteDownloader with the licence state set and returns the stored page.
        /// </summary>
        private static string Copy(Ttdw m, string html = Html)
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            Gate.Open();
            try
            {
                using (var s = new Site())
                {
                    s.Pages["/index.html"] = () => html;
                    var r = SiteDownloader.A(m, new List<string> { s.Url + "index.html" }, new ProgressReporter());
                    return File.ReadAllText(Path.Combine(r.Dir, "index.html"));
                }
            }
            finally
            {
                Gate.Close();
            }
        }

        [Fact]
        public void CopyAppliesTheTemplateOfTheMatchedSite()
        {
            var t = new Tdm { Dm = "127.0.0.1", T = "New", U = "https://new.test/", Hd = "|<meta name=\"x\">", Bd = "<i>top</i>" };
            var page = Copy(new Ttdw { E25 = true, E26 = new List<Tdm> { t }, E28 = true });
            Assert.Contains("<head><meta name=\"x\"><title>New</title>", page);
            Assert.Contains("<link rel=\"canonical\" href=\"https://new.test/index.html\" />", page);
            Assert.Contains("<body><i>top</i><p>", page);
        }

        [Theory]
        [InlineData(1, false, "T1", "k1", "d1")]
        [InlineData(0, false, "Old", "ok", null)]
        [InlineData(2, false, "Old_T1", "ok,k1", "d1")]
        [InlineData(2, true, "T1", "k1", "d1")]
        public void SetsOrAppendsTitleKeywordsDescription(int e29, bool home, string title, string kw, string ds)
        {
            var doc = Pg(new Ttdw { E20 = true, E21 = "T1", E22 = "k1", E23 = "d1", E29 = e29 }, Html, home).AsHtmlDocument();
            Assert.Equal(title, doc.DocumentNode.SelectSingleNode("//head/title").InnerHtml);
            Assert.Equal(kw, doc.DocumentNode.SelectSingleNode("//head/meta[@name='keywords']").GetAttributeValue("content", null));
            Assert.Equal(ds, doc.DocumentNode.SelectSingleNode("//head/meta[@name='description']")?.GetAttributeValue("content", null));
        }

        [Fact]
        public void ReplacesTextFromFilePairs()
        {
            var m = new Ttdw { Q4 = true, Q5 = new List<Brm> { new Brm { A = F("apple"), B = F("pear") } }, Q6 = 1 };
            Assert.Contains("<p>pear tree</p>", Pg(m));
        }

        [Fact]
        public void ReplacesGlobalKeywordText()
        {
            Assert.Contains("<p>pear tree</p>", Pg(new Ttdw { E1 = "apple|pear" }));
        }

        [Fact]
        public void AddsRandomClasses()
        {
            var p = Pg(new Ttdw { R1 = true, R2 = "p", R4 = true, R5 = 4, R6 = 6 }).AsHtmlDocument().DocumentNode.SelectSingleNode("//p");
            Assert.Matches("^[0-9A-Za-z]{4,6}$", p.GetAttributeValue("class", string.Empty));
        }

        [Fact]
        public void InsertsDecoyBlocksOnTheHomePage()
        {
            var m = new Ttdw { U2 = true, U3 = "1-2", U4 = "3-5" };
            var page = Pg(m);
            Assert.Contains("<body><div style=\"display:none\"><", page);
            Assert.Matches("<div style=\"display:none\"><[a-z]+ [^>]*>.*</[a-z]+></div></body>", page);
            Assert.DoesNotContain("display:none", Pg(m, Html, false));
        }

        [Fact]
        public void InsertsTextAtTheTitleMarker()
        {
            Assert.Contains("<title>\u200BOld</title>", Pg(new Ttdw { Z2 = true }));
        }

        // AngleSharp runs only after a fetch: under Mono, its System.Memory loaded before the first
        // request leaves HttpListener unanswered for the rest of the run.
        [Theory]
        [InlineData(2, "<title>Old</title><meta name=keywords content=ok><p>apple tree")]
        [InlineData(0, "<html>\n\t<head>\n\t\t<title>Old</title>")]
        public void BeautifiesOrMinifiesHtml(int mode, string part)
        {
            Assert.Contains(part, Copy(new Ttdw { W1 = true, W2 = mode }));
        }

        [Fact]
        public void StandardisesHtml()
        {
            Assert.Contains("<html><head></head><body><b>a</b></body></html>", Copy(new Ttdw { Y1 = true }, "<html><body><b>a</body></html>"));
        }

        [Fact]
        public void FormatsStoredStylesheetsAndScripts()
        {
            using (var s = new Site())
            {
                s.Pages["/index.html"] = () => "<html><head><link rel=\"stylesheet\" href=\"a.css\"><script src=\"a.js\"></script></head><body></body></html>";
                s.Pages["/a.css"] = () => "body {\n  color : red;\n}\n";
                s.Pages["/a.js"] = () => "function f(a){return a+1}";
                var m = new Ttdw { W3 = true, W4 = (int)CodeFormatMode.X, W6 = true, W7 = (int)CodeFormatMode.U };
                var urls = new List<string> { s.Url + "index.html" };
                E.D4 = Site.Temp();
                E.D5 = Site.Temp();
                var r = SiteDownloader.A(m, urls, new ProgressReporter());
                Assert.Equal("body {\n  color : red;\n}\n", File.ReadAllText(Path.Combine(r.Dir, "a.css")));
                Assert.Equal("function f(a){return a+1}", File.ReadAllText(Path.Combine(r.Dir, "a.js")));
                E.D5 = Site.Temp();
                Gate.Open();
                try
                {
                    r = SiteDownloader.A(m, urls, new ProgressReporter());
                    Assert.Equal("body{color:#f00}", File.ReadAllText(Path.Combine(r.Dir, "a.css")));
                    Assert.Contains("return a + 1", File.ReadAllText(Path.Combine(r.Dir, "a.js")));
                }
                finally
                {
                    Gate.Close();
                }
            }
        }
    }
}
