using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Tool.Common;
using Tool.Models;
using Translate;
using Xunit;

namespace Tool.Tests
{
    public class TranslateTests
    {
        private static readonly Ttdw Tsm = new Ttdw { H4 = true, H1 = "id", H2 = "key", H3 = 3, H9 = "auto", H10 = "en" };

        /// <summary>
        /// Opens the gates and points both services at the stand-in; the first-answer flags of BaiduTranslateClient and GoogleTranslateClient start unset.
        /// </summary>
        private static void Run(Server t, Action a)
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            Ro.Dt = t.Url + "ts";
            Ss.Yl = t.Url + "tgs?key={0}";
            typeof(BaiduTranslateClient).GetProperty("Ck", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(GoogleTranslateClient).GetProperty("Ck", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Gate.Open();
            try
            {
                a();
            }
            finally
            {
                Gate.Close();
            }
        }

        private static string Page(Ttdw m, string html)
        {
            PageTranslator.A(m, "http://127.0.0.1/p.html");
            var doc = ("<html><body>" + html + "</body></html>").AsHtmlDocument();
            PageTranslator.C(ref doc, "http://127.0.0.1/p.html", true);
            return doc.DocumentNode.SelectSingleNode("//body").InnerHtml;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CopyStoresTheTranslatedPage(bool other)
        {
            using (var t = new Server(0) { Key = "key" })
            using (var s = new Site())
            {
                Run(t, () =>
                {
                    s.Pages["/p.html"] = () => "<html><head><title>Hallo</title><meta name=\"description\" content=\"Eine Seite\"></head><body><p>Guten Tag <b>Welt</b> <a href=\"p.html\" aria-label=\"Start\">x</a></p></body></html>";
                    var m = other ? new Ttdw { H6 = true, H7 = "key", H8 = "English" } : Tsm;
                    var r = SiteDownloader.A(m, new[] { s.Url + "p.html" }.ToList(), new ProgressReporter());
                    var p = File.ReadAllText(Path.Combine(r.Dir, "p.html"));
                    Assert.Contains("<title>[en]Hallo</title>", p);
                    Assert.Contains("content=\"[en]Eine Seite\"", p);
                    Assert.Contains("<p>[en]Guten Tag <b>[en]Welt</b>", p);
                    Assert.Contains("aria-label=\"[en]Start\"", p);
                });
            }
        }

        [Theory]
        [InlineData(2, 3, "<p>[en]Hallo</p>")]
        [InlineData(4, 4, "<p>Hallo</p>")]
        public void BusyAnswersAreRetriedUpToFourRequests(int busy, int hits, string page)
        {
            using (var t = new Server(0) { Key = "key", Busy = busy })
            {
                Run(t, () => Assert.Equal(page, Page(Tsm, "<p>Hallo</p>")));
                Assert.Equal(hits, t.Hits);
            }
        }

        [Fact]
        public void AnErrorAnswerKeepsThePageAndStopsFurtherRequests()
        {
            using (var t = new Server(0) { Key = "other" })
            {
                Run(t, () => Assert.Equal("<p>Hallo <b>Welt</b></p>", Page(Tsm, "<p>Hallo <b>Welt</b></p>")));
                Assert.Equal(1, t.Hits);
                Assert.Contains("error 54001: INVALID_SIGN", File.ReadAllText(Directory.GetFiles(E.D5, "*", SearchOption.AllDirectories)[0]));
            }
        }
    }
}
