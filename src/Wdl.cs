using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DwrUtility;
using HtmlAgilityPack;
using Newtonsoft.Json;
using RestSharp;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 下载: stores the listed pages and the resources they use under Ind.Sd, with local links.
    /// </summary>
    internal class Wdl
    {
        private static readonly Regex Cu = new Regex(@"url\(\s*['""]?([^'"")]+?)['""]?\s*\)", RegexOptions.IgnoreCase);

        private static RestClient Cl { get; set; }
        private static Dym Dy { get; set; }
        private static Avfy Pm { get; set; }
        private static Rpt R { get; set; }

        /// <summary>
        /// Local file of every URL handled in this run, pages first.
        /// </summary>
        private static Dictionary<string, Rso> Lc { get; set; }

        internal static Res A(Ttdw m, List<string> urls, Rpt rpt)
        {
            R = rpt;
            Ind.C = m;
            Gckq.A(m, urls);
            Ygyq.A(m);
            Kpe.A(m);
            Scq.A(m);
            Hxlib.A(m, true);
            Wzjh.A(m);
            Ind.B = Dms.Gdn(urls[0].ToUri()?.Host ?? string.Empty);
            Ind.Sd = string.Format(Kuk.Z, Obe.Tes(E.D4), Ind.B);
            Directory.CreateDirectory(Ind.Sd);
            Fbe.A(m, urls[0]);
            Wpa.A(m, urls[0]);
            Wpb.A(m, urls[0]);
            Wtr.A(m, urls[0]);
            Cth.In();
            Cl = new RestClient(new RestClientOptions { FollowRedirects = true, Timeout = TimeSpan.FromSeconds(60) });
            Pm = new Avfy();
            Dy = Ld();
            Lc = new Dictionary<string, Rso>(Co.Sc);

            var pages = urls.Select(u => Loc(u, Tem.Lf)).Where(p => p != null).ToList();
            var done = new List<D6>();
            var reason = new StringBuilder();
            foreach (var p in pages)
            {
                rpt.Msg(p.ObjectUrl);
                if (Pg(p, p == pages[0]))
                {
                    done.Add(new D6 { FilePath = p.FilePath, FileName = p.FileName + p.FileExtensionName });
                }
                else
                {
                    reason.AppendLine(string.Format("{0}: {1}", p.ObjectUrl, p.HttpStatusCode));
                }
            }
            Fbe.B(done, rpt);
            if (done.Count > 0)
            {
                var first = pages.First(p => done.Exists(d => d.FilePath == p.FilePath && d.FileName == p.FileName + p.FileExtensionName));
                RedirectPage.Create(new Imeih { A = E.G9, B = Ind.Sd, R1 = new Rlte { A = first.ObjectUrl, B = Rel(first) } });
            }
            Sv();
            rpt.Msg(string.Format("{0} of {1} pages, {2}", done.Count, pages.Count, Cth.Gt()));
            return new Res { Dir = Ind.Sd, SiteUrls = urls, IsSuccess = done.Count > 0, Reason = reason.ToString(), CreateDate = DateTime.Now };
        }

        /// <summary>
        /// Fetches a page, stores what it uses and the page itself with its links made local.
        /// </summary>
        private static bool Pg(Rso p, bool home)
        {
            var c = Get(p, true);
            if (c == null)
            {
                return false;
            }
            var html = Encoding.UTF8.GetString(c);
            html = Wtr.B(Wpb.B(Wpa.B(html, p.ObjectUrl, home), p.ObjectUrl, home), p.ObjectUrl, home);
            var doc = html.AsHtmlDocument();
            if (doc == null)
            {
                return Put(p, c);
            }
            var pu = p.ObjectUrl.ToUri();
            var nodes = doc.DocumentNode.Descendants().Where(n => n.NodeType == HtmlNodeType.Element).ToList();
            foreach (var n in nodes)
            {
                var a = At(n, out var t);
                if (a == null)
                {
                    if (n.Name == "style")
                    {
                        n.InnerHtml = Css(n.InnerHtml, pu, p);
                    }
                    continue;
                }
                var v = n.GetAttributeValue(a, null);
                if (t == Tem.Href && v != null)
                {
                    v = Wpb.L(v, p.ObjectUrl);
                    n.SetAttributeValue(a, v);
                }
                if (v.IsWhiteSpace() || !Obe.Tpu(pu, HtmlEntity.DeEntitize(v), out var u) || !u.Scheme.StartsWith("http"))
                {
                    continue;
                }
                if (t == Tem.Href)
                {
                    // Pages linked from a page point at their local copy only when they are listed.
                    if (Lc.TryGetValue(u.GetLeftPart(UriPartial.Query), out var lp) && lp.Tp == Tem.Lf)
                    {
                        n.SetAttributeValue(a, Rel(p, lp) + u.Fragment);
                    }
                    continue;
                }
                var r = Res(u.ToString(), t);
                if (r != null)
                {
                    n.SetAttributeValue(a, Rel(p, r));
                }
            }
            foreach (var n in nodes.Where(n => n.Attributes["style"] != null))
            {
                n.SetAttributeValue("style", Css(n.GetAttributeValue("style", string.Empty), pu, p));
            }
            Wpa.C(ref doc, p.ObjectUrl, home);
            Wpb.C(ref doc, p.ObjectUrl, home);
            Wtr.C(ref doc, p.ObjectUrl, home);
            html = Wtr.D(Wpb.D(Wpa.D(doc.DocumentNode.OuterHtml, p.ObjectUrl, home), p.ObjectUrl, home), p.ObjectUrl, home);
            return Put(p, Encoding.UTF8.GetBytes(html));
        }

        /// <summary>
        /// The attribute of a node that names a resource, and the kind of that resource.
        /// </summary>
        private static string At(HtmlNode n, out Tem t)
        {
            t = Tem.Xt;
            switch (n.Name)
            {
                case "link":
                    var rel = n.GetAttributeValue("rel", string.Empty).ToLowerInvariant();
                    t = rel.Contains("stylesheet") ? Tem.Css : rel.Contains("icon") ? Tem.Yk : Tem.Xt;
                    return rel.Contains("stylesheet") || rel.Contains("icon") ? "href" : null;
                case "script":
                    t = Tem.Kl;
                    return "src";
                case "img":
                    t = Tem.Yk;
                    return "src";
                case "source":
                case "video":
                case "audio":
                    t = Tem.Ji;
                    return "src";
                case "a":
                    t = Tem.Href;
                    return "href";
            }
            return null;
        }

        /// <summary>
        /// Stores the url(...) targets of a style text and points them at their local copies.
        /// </summary>
        private static string Css(string s, Uri bu, Rso at)
        {
            if (s.IsWhiteSpace())
            {
                return s;
            }
            return Cu.Replace(s, g =>
            {
                var v = g.Groups[1].Value.Trim();
                if (v.IsStartsWith("data:") || !Obe.Tpu(bu, v, out var u) || !u.Scheme.StartsWith("http"))
                {
                    return g.Value;
                }
                var ext = Path.GetExtension(u.AbsolutePath).ToLowerInvariant();
                var r = Res(u.ToString(), ext == ".woff" || ext == ".woff2" || ext == ".ttf" || ext == ".eot" || ext == ".otf" ? Tem.Rj : ext == ".css" ? Tem.Css : Tem.Yk);
                return r == null ? g.Value : string.Format("url({0})", Rel(at, r));
            });
        }

        /// <summary>
        /// Fetches and stores one resource once per run; a stylesheet's own url(...) targets follow it.
        /// </summary>
        private static Rso Res(string url, Tem t)
        {
            if (Lc.TryGetValue(url, out var k))
            {
                return k.IsDown ? k : null;
            }
            var r = Loc(url, t);
            if (r == null)
            {
                return null;
            }
            var c = Get(r, false);
            if (c == null)
            {
                return r.IsDown ? r : null;
            }
            if (t == Tem.Css)
            {
                c = Encoding.UTF8.GetBytes(Css(Encoding.UTF8.GetString(c), url.ToUri(), r));
            }
            return Put(r, c) ? r : null;
        }

        /// <summary>
        /// Works out the local folder and name of a URL with ResourcePath.
        /// </summary>
        private static Rso Loc(string url, Tem t)
        {
            var uri = url.ToUri();
            if (uri == null)
            {
                return null;
            }
            url = uri.GetLeftPart(UriPartial.Query);
            ResourcePath.Resolve(url, out var fp, out var fn, Dhz.Eb, t, null, default(Fze), null, false, false, Pm);
            var ext = Path.GetExtension(Pyw.A(uri.AbsolutePath, false));
            if (ext.IsWhiteSpace() || t == Tem.Lf && !E.G5.Contains(ext))
            {
                ext = t == Tem.Lf ? ".html" : t == Tem.Css ? ".css" : t == Tem.Kl ? ".js" : ext;
            }
            var r = new Rso { ObjectUrl = url, Tp = t, FilePath = fp, FileName = fn, FileExtensionName = ext };
            var taken = new HashSet<string>(Lc.Values.Where(p => p.ObjectUrl != url).Select(Nm), Co.Sc);
            for (int i = 2; taken.Contains(Nm(r)); i++)
            {
                r.FileName = string.Format(Ovus.X, fn, i);
            }
            Lc[url] = r;
            Pm.Rs.Add(url);
            return r;
        }

        private static string Nm(Rso r)
        {
            return SpecialPathName.Normalize(r.FilePath + r.FileName + r.FileExtensionName, null);
        }

        /// <summary>
        /// Downloads r unless an earlier run stored it (DownloadedFilter); null when nothing new is to be written.
        /// </summary>
        private static byte[] Get(Rso r, bool page)
        {
            var left = new List<Rso> { r }.ExcludeDownloaded(Dy, out var renders);
            if (left.Count == 0)
            {
                if (renders.Count == 0)
                {
                    return null;
                }
                // A stored page is read back so that its resources are checked too.
                return page && File.Exists(r.TempFilePath) ? File.ReadAllBytes(r.TempFilePath) : null;
            }
            var ct = new CancellationTokenSource();
            var slot = Dph.Get(ct);
            try
            {
                Func<System.Threading.Tasks.Task<RestResponse>> f = () => Cl.ExecuteAsync(new RestRequest(r.ObjectUrl), ct.Token);
                var res = (page ? Ygyq.B1(r.ObjectUrl, f, () => new RestResponse(new RestRequest(r.ObjectUrl)), ct) : Ygyq.B2(r.ObjectUrl, f, () => new RestResponse(new RestRequest(r.ObjectUrl)), ct)).GetAwaiter().GetResult();
                r.HttpStatusCode = (int)res.StatusCode;
                r.ContentType = res.ContentType;
                if (!Kpe.C(r.HttpStatusCode) || res.RawBytes == null)
                {
                    Dy.Ers[Hxlib.D(r.ObjectUrl)] = r;
                    R.Msg(string.Format("{0} {1}", r.HttpStatusCode, r.ObjectUrl));
                    return null;
                }
                Eahv.A(res.RawBytes.Length);
                Cth.Ad(res.RawBytes.Length);
                return res.RawBytes;
            }
            catch (Exception e)
            {
                Loh.Log(r.ObjectUrl, e);
                return null;
            }
            finally
            {
                Dph.SetCall(new Dpm(slot, ct));
            }
        }

        private static bool Put(Rso r, byte[] c)
        {
            var f = Path.Combine(Ind.Sd, Nm(r));
            File.WriteAllBytes(f.CreateDirByFilePath(), c);
            r.IsDown = true;
            r.TempFilePath = f;
            r.TempFileName = Path.GetFileName(f);
            Dy.Mps[Hxlib.D(r.ObjectUrl)] = new Dym.Lp { StatusCode = r.HttpStatusCode, TempPathName = f, TempFileName = r.TempFileName, ContentType = r.ContentType, FileExtensionName = r.FileExtensionName };
            return true;
        }

        private static string Rel(Rso r)
        {
            return Nm(r);
        }

        private static string Rel(Rso from, Rso to)
        {
            return RelativeHelper.FullPathToRelativePath(Nm(from), Nm(to));
        }

        /// <summary>
        /// The records of what earlier runs into this folder stored, for DownloadedFilter.
        /// </summary>
        private static string Df()
        {
            return Path.Combine(E.D5, Ind.B + ".json");
        }

        private static Dym Ld()
        {
            var d = File.Exists(Df()) ? JsonConvert.DeserializeObject<Dym>(File.ReadAllText(Df())) : null;
            d = d ?? new Dym();
            d.Ers.Clear();
            d.Rep = null;
            return d;
        }

        private static void Sv()
        {
            File.WriteAllText(Df().CreateDirByFilePath(), JsonConvert.SerializeObject(new Dym { Mps = Dy.Mps }));
        }
    }
}
