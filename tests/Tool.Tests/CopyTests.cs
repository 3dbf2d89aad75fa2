using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Tool.Tests
{
    public class CopyTests
    {
        private static Site Small()
        {
            var s = new Site();
            s.Pages["/index.html"] = () => "<html><head><link rel=\"stylesheet\" href=\"/css/a.css\"><script src=\"js/a.js\"></script></head><body><img src=\"img/a.png\"><a href=\"b.html\">b</a></body></html>";
            s.Pages["/b.html"] = () => "<html><body><a href=\"index.html\">home</a></body></html>";
            s.Pages["/css/a.css"] = () => "body{background:url(../img/bg.png)}";
            s.Pages["/js/a.js"] = () => "var a=1;";
            s.Pages["/img/a.png"] = () => "png";
            s.Pages["/img/bg.png"] = () => "bg";
            return s;
        }

        private static CopyRunResult Run(Site s, Ttdw m, params string[] pages)
        {
            return SiteDownloader.A(m, pages.Select(p => s.Url + p).ToList(), new ProgressReporter());
        }

        [Fact]
        public void CopyStoresPagesAndResourcesWithLocalLinks()
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            using (var s = Small())
            {
                var r = Run(s, new Ttdw(), "index.html", "b.html");
                Assert.True(r.IsSuccess);
                var index = File.ReadAllText(Path.Combine(r.Dir, "index.html"));
                Assert.Contains("href=\"css/a.css\"", index);
                Assert.Contains("src=\"js/a.js\"", index);
                Assert.Contains("src=\"img/a.png\"", index);
                Assert.Contains("href=\"b.html\"", index);
                Assert.Equal("body{background:url(../img/bg.png)}", File.ReadAllText(Path.Combine(r.Dir, "css", "a.css")));
                Assert.True(File.Exists(Path.Combine(r.Dir, "img", "bg.png")));
                Assert.Contains("href=\"index.html\"", File.ReadAllText(Path.Combine(r.Dir, "b.html")));
                Assert.Contains("url=index.html", File.ReadAllText(Path.Combine(r.Dir, "index-gen.html")));
            }
        }

        [Fact]
        public void SecondRunTakesTheNextFolderOrWithO1ResumesWhatFailed()
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            using (var s = Small())
            {
                var r = Run(s, new Ttdw(), "index.html");
                Assert.Equal(5, s.Hits);
                var r2 = Run(s, new Ttdw(), "index.html");
                Assert.Equal(r.Dir + "_2", r2.Dir);
                Assert.Equal(10, s.Hits);
                Assert.True(File.Exists(Path.Combine(r2.Dir, "img", "bg.png")));
                E.D4 = Site.Temp();
                E.D5 = Site.Temp();
                s.Pages.Remove("/img/a.png");
                Gate.Open();
                try
                {
                    r = Run(s, new Ttdw { O1 = true }, "index.html");
                    Assert.False(File.Exists(Path.Combine(r.Dir, "img", "a.png")));
                    // V1 accepts every status code, so the second run stores the 404 it asks for again.
                    r2 = Run(s, new Ttdw { O1 = true, V1 = true }, "index.html");
                    Assert.Equal(r.Dir, r2.Dir);
                    Assert.Equal(16, s.Hits);
                    Assert.True(File.Exists(Path.Combine(r.Dir, "img", "a.png")));
                }
                finally
                {
                    Gate.Close();
                }
            }
        }

        [Fact]
        public void RetriesWhileTheMarkerShows()
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            Gate.Open();
            try
            {
                using (var s = new Site())
                {
                    var n = 0;
                    s.Pages["/p.html"] = () => ++n < 3 ? "<p>busy</p>" : "<p>ready</p>";
                    var r = Run(s, new Ttdw { N3 = true, N4 = "busy", N5 = 0, N6 = 3 }, "p.html");
                    Assert.Contains("ready", File.ReadAllText(Path.Combine(r.Dir, "p.html")));
                    Assert.Equal(3, n);
                    n = 0;
                    E.D5 = Site.Temp();
                    var f = Path.Combine(E.D5, Path.GetFileName(r.Dir) + "_2", "retry.txt");
                    Directory.CreateDirectory(Path.GetDirectoryName(f));
                    File.WriteAllText(f, "x");
                    r = Run(s, new Ttdw { N3 = true, N4 = "busy", N5 = 0, N6 = 1, N7 = true }, "p.html");
                    Assert.False(r.IsSuccess);
                    Assert.False(File.Exists(f));
                }
            }
            finally
            {
                Gate.Close();
            }
        }

        [Fact]
        public void SitemapAndRobotsListTheStoredPages()
        {
            E.D4 = Site.Temp();
            E.D5 = Site.Temp();
            Gate.Open();
            try
            {
                using (var s = Small())
                {
                    var r = Run(s, new Ttdw { S1 = true, S2 = true, S4 = 1, S5 = "http://site.test" }, "index.html", "b.html");
                    Assert.Contains("<loc>http://site.test/sitemap2.xml</loc>", File.ReadAllText(Path.Combine(r.Dir, "sitemap.xml")));
                    Assert.Contains("<loc>http://site.test/index.html</loc>", File.ReadAllText(Path.Combine(r.Dir, "sitemap1.xml")));
                    Assert.Contains("<loc>http://site.test/b.html</loc>", File.ReadAllText(Path.Combine(r.Dir, "sitemap2.xml")));
                    Assert.Contains("http://site.test/", File.ReadAllText(Path.Combine(r.Dir, "robots.txt")));
                }
            }
            finally
            {
                Gate.Close();
            }
        }
    }
}
