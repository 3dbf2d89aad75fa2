using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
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
    internal class SiteDownloader
    {
        private static readonly Regex Cu = new Regex(@"url\(\s*['""]?([^'"")]+?)['""]?\s*\)", RegexOptions.IgnoreCase);

        /// <summary>
        /// A value found in text, only where the separators of the text (Kpu.Sw) or its ends bound it.
        /// </summary>
        private static readonly string Ta = "(?<=^|[" + Regex.Escape(Kpu.Sw) + "]){0}(?=$|[" + Regex.Escape(Kpu.Sw) + "])";

        private static RestClient Cl { get; set; }
        private static RestClient Cr { get; set; }
        private static DownloadResumeRecords Dy { get; set; }
        private static ResolvedUrlSet Pm { get; set; }
        private static ProgressReporter R { get; set; }

        /// <summary>
        /// Local file of every URL handled in this run, pages first.
        /// </summary>
        private static Dictionary<string, CopiedResource> Lc { get; set; }

        /// <summary>
        /// The stored resources of each path that Loc gave, whatever name their content gave them.
        /// </summary>
        private static Dictionary<string, List<CopiedResource>> Gp { get; set; }

        internal static CopyRunResult A(Ttdw m, List<string> urls, ProgressReporter rpt)
        {
            R = rpt;
            Ind.C = m;
            CopyTaskInput.A(m, urls);
            AcceptedStatusCodes.A(m);
            LinkRewriteRules.A(m);
            WaybackCleaner.A(m, true);
            FolderReuseSwitch.A(m);
            ResourceHostExcluder.A(m);
            UnreplacedHostFilter.A(m);
            UrlRegexFilter.A(m);
            ResourceExtensionFilters.A(m);
            CustomRegexLinkRewriter.A(m);
            CustomRegexLinkRules.A(m);
            CustomSelectorLinkRules.A(m);
            RequestProxySettings.A(m);
            SpeedLimitConfig.A(m);
            ResourceFolderNames.X(m);
            FileRenameSchemes.A(m);
            ImageMirroring.A(m);
            var dn = OutputFolderNamer.Gdn(urls[0].ToUri()?.Host ?? string.Empty);
            Ind.B = dn;
            // OutputFolderNamer.Gsd's rule without its record: O1 (FolderReuseSwitch.G) keeps the earlier folder, else the first free numbered one.
            for (int i = 2; !FolderReuseSwitch.G() && Directory.Exists(string.Format(Kuk.Z, CommonExtensions.Tes(E.D4), Ind.B)); i++)
            {
                Ind.B = string.Format(Tijr.R, dn, i);
            }
            Ind.Sd = string.Format(Kuk.Z, CommonExtensions.Tes(E.D4), Ind.B);
            MarkerRetryHandler.A(m);
            Directory.CreateDirectory(Ind.Sd);
            ExtraFileCopier.A(m);
            SitemapRobotsWriter.A(m, urls[0]);
            PageTextFeatures.A(m, urls[0]);
            PageMarkupFeatures.A(m, urls[0]);
            PageTranslator.A(m, urls[0]);
            DownloadedSizeTotal.In();
            Cl = Cn(ProxyRequestKind.Qiq);
            Cr = Cn(ProxyRequestKind.Oig);
            Pm = new ResolvedUrlSet();
            Dy = Ld();
            Lc = new Dictionary<string, CopiedResource>(TextMatchOptions.Sc);
            Gp = new Dictionary<string, List<CopiedResource>>(TextMatchOptions.Sc);

            var pages = urls.Select(u => Loc(u, ResourceFileKind.Lf)).Where(p => p != null).ToList();
            var done = new List<StoredPageFile>();
            var reason = new StringBuilder();
            foreach (var p in pages)
            {
                rpt.Msg(p.ObjectUrl);
                if (Pg(p, p == pages[0]))
                {
                    done.Add(new StoredPageFile { FilePath = p.FilePath, FileName = p.FileName + p.FileExtensionName });
                }
                else
                {
                    reason.AppendLine(string.Format("{0}: {1}", p.ObjectUrl, p.HttpStatusCode));
                }
            }
            SitemapRobotsWriter.B(done, rpt);
            if (done.Count > 0)
            {
                var first = pages.First(p => done.Exists(d => d.FilePath == p.FilePath && d.FileName == p.FileName + p.FileExtensionName));
                RedirectPage.Create(new RedirectPageRequest { A = E.G9, B = Ind.Sd, R1 = new RedirectUrlPathPair { A = first.ObjectUrl, B = Rel(first) } });
            }
            ExtraFileCopier.B();
            Sv();
            rpt.Msg(string.Format("{0} of {1} pages, {2}", done.Count, pages.Count, DownloadedSizeTotal.Gt()));
            return new CopyRunResult { Dir = Ind.Sd, SiteUrls = urls, IsSuccess = done.Count > 0, Reason = reason.ToString(), CreateDate = DateTime.Now };
        }

        /// <summary>
        /// Fetches a page, stores what it uses and the page itself with its links made local.
        /// </summary>
        private static bool Pg(CopiedResource p, bool home)
        {
            var c = Get(p, true);
            if (c == null)
            {
                return false;
            }
            var html = Encoding.UTF8.GetString(c);
            html = PageTranslator.B(PageMarkupFeatures.B(PageTextFeatures.B(html, p.ObjectUrl, home), p.ObjectUrl, home), p.ObjectUrl, home);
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
                if (t == ResourceFileKind.Href && v != null)
                {
                    v = PageMarkupFeatures.L(v, p.ObjectUrl);
                    n.SetAttributeValue(a, v);
                }
                if (v.IsWhiteSpace() || !CommonExtensions.Tpu(pu, HtmlEntity.DeEntitize(v), out var u) || !u.Scheme.StartsWith("http"))
                {
                    continue;
                }
                if (t == ResourceFileKind.Href)
                {
                    // Pages linked from a page point at their local copy only when they are listed.
                    if (Lc.TryGetValue(u.GetLeftPart(UriPartial.Query), out var lp) && lp.Tp == ResourceFileKind.Lf)
                    {
                        n.SetAttributeValue(a, Rel(p, lp) + u.Fragment);
                    }
                    continue;
                }
                var r = Res(u.ToString(), t, n.GetAttributeValue("as", null));
                if (r != null)
                {
                    n.SetAttributeValue(a, Rel(p, r));
                }
            }
            foreach (var n in nodes.Where(n => n.Attributes["style"] != null))
            {
                n.SetAttributeValue("style", Css(n.GetAttributeValue("style", string.Empty), pu, p));
            }
            Sel(doc, pu, p);
            PageTextFeatures.C(ref doc, p.ObjectUrl, home);
            PageMarkupFeatures.C(ref doc, p.ObjectUrl, home);
            PageTranslator.C(ref doc, p.ObjectUrl, home);
            html = Lk(Txt(doc.DocumentNode.OuterHtml, pu, p), pu, p);
            html = PageTranslator.D(PageMarkupFeatures.D(PageTextFeatures.D(html, p.ObjectUrl, home), p.ObjectUrl, home), p.ObjectUrl, home);
            return Put(p, Encoding.UTF8.GetBytes(html));
        }

        /// <summary>
        /// The attribute of a node that names a resource, and the kind of that resource.
        /// </summary>
        private static string At(HtmlNode n, out ResourceFileKind t)
        {
            t = ResourceFileKind.Xt;
            switch (n.Name)
            {
                case "link":
                    var rel = n.GetAttributeValue("rel", string.Empty).ToLowerInvariant();
                    t = rel.Contains("stylesheet") ? ResourceFileKind.Css : rel.Contains("icon") ? ResourceFileKind.Yk : ResourceFileKind.Xt;
                    return rel.Contains("stylesheet") || rel.Contains("icon") || rel.Contains("preload") ? "href" : null;
                case "script":
                    t = ResourceFileKind.Kl;
                    return "src";
                case "img":
                    t = ResourceFileKind.Yk;
                    return "src";
                case "source":
                case "video":
                case "audio":
                    t = ResourceFileKind.Ji;
                    return "src";
                case "a":
                    t = ResourceFileKind.Href;
                    return "href";
            }
            return null;
        }

        /// <summary>
        /// The user's selector rules (CustomSelectorLinkRules): the link between Pre and End in the attribute is stored and points at its copy;
        /// each Rpe pair also stores the link with its key replaced by the value.
        /// </summary>
        private static void Sel(HtmlDocument doc, Uri pu, CopiedResource p)
        {
            foreach (var d in CustomSelectorLinkRules.B ?? new List<CssSelectorLinkRule>())
            {
                foreach (var n in doc.QuerySelectorAll(d.Selector))
                {
                    var v = n.GetAttributeValue(d.Attribute, string.Empty);
                    var i = string.IsNullOrEmpty(d.Pre) ? 0 : v.IndexOf(d.Pre, StringComparison.Ordinal);
                    if (i < 0)
                    {
                        continue;
                    }
                    i += d.Pre?.Length ?? 0;
                    var j = string.IsNullOrEmpty(d.End) ? v.Length : v.IndexOf(d.End, i, StringComparison.Ordinal);
                    if (j <= i)
                    {
                        continue;
                    }
                    var l = v.Substring(i, j - i);
                    foreach (var kv in d.Rpe ?? new List<KeyValue>())
                    {
                        Fnd(l.Replace(kv.Key, kv.Value), pu);
                    }
                    var r = Fnd(l, pu);
                    if (r != null)
                    {
                        n.SetAttributeValue(d.Attribute, v.Substring(0, i) + Rel(p, r) + v.Substring(j));
                    }
                }
            }
        }

        /// <summary>
        /// Links found in the page text: by extension (ResourceExtensionFilters's filters through ExtensionUrlExtractor) and in the img/script tags of the text
        /// (ImgScriptSrcExtractor) are stored; those of its a/link tags (AnchorLinkExtractor) name pages, which are only pointed at when listed. The text
        /// points at each copy.
        /// </summary>
        private static string Txt(string s, Uri pu, CopiedResource p)
        {
            var vs = new HashSet<string>();
            foreach (var f in new[] { ResourceExtensionFilters.Ga, ResourceExtensionFilters.Gb, ResourceExtensionFilters.Gc, ResourceExtensionFilters.Gd, ResourceExtensionFilters.Ge })
            {
                vs.UnionWith((ExtensionUrlExtractor.A(s, f, ExtensionScanKind.S1) ?? new List<string>()).Where(ResourceExtensionFilters.Ck));
            }
            vs.UnionWith((ImgScriptSrcExtractor.A(s, Lte.U) ?? new List<TagAttributeValue>()).Select(h => h.B));
            var pg = (AnchorLinkExtractor.A(s, Lte.X) ?? new List<TagAttributeValue>()).Select(h => h.B);
            var loc = new HashSet<string>(Lc.Values.Where(q => q.IsDown || q.Tp == ResourceFileKind.Lf).Select(q => Rel(p, q)));
            foreach (var v in vs.Concat(pg).Distinct().Where(v => !loc.Contains(v)).ToList())
            {
                var r = vs.Contains(v) ? Fnd(v, pu) : Pl(v, pu);
                if (r != null)
                {
                    s = Regex.Replace(s, string.Format(Ta, Regex.Escape(v)), Rel(p, r).Replace("$", "$$"));
                }
            }
            return s;
        }

        /// <summary>
        /// The user's regex rules (C13): type 4 finds resources, which are stored; CustomRegexLinkRewriter then points the links of type 4 at
        /// the stored resources and those of type 1 at the listed pages.
        /// </summary>
        private static string Lk(string s, Uri pu, CopiedResource p)
        {
            foreach (var d in CustomRegexLinkRules.P4 ?? new List<LinkExtractRegexRule>())
            {
                foreach (Match x in d.Reg.Matches(s))
                {
                    Fnd(x.Result(d.Res), pu);
                }
            }
            var rs = Lc.Values.Where(q => q.IsDown && q.Tp != ResourceFileKind.Lf).ToDict(q => q.ObjectUrl, q => new DownloadedFileRecord { FilePath = Dn(Rel(p, q)), FileName = Nf(Rel(p, q)) }, true);
            if (CustomRegexLinkRewriter.C(s, p.ObjectUrl, rs, out var ns))
            {
                s = ns;
            }
            var ps = Lc.Values.Where(q => q.Tp == ResourceFileKind.Lf).ToDict(q => q.ObjectUrl, q => new StoredPageFile { FilePath = Dn(Rel(p, q)), FileName = Nf(Rel(p, q)) }, true);
            return CustomRegexLinkRewriter.B(s, p.ObjectUrl, ps, out ns) ? ns : s;
        }

        /// <summary>
        /// A link found in text or by a rule: a listed page as it is, anything else stored as a resource of the kind its extension names.
        /// </summary>
        private static CopiedResource Fnd(string v, Uri pu)
        {
            if (v.IsWhiteSpace() || !CommonExtensions.Tpu(pu, HtmlEntity.DeEntitize(v.Trim()), out var u) || !u.Scheme.StartsWith("http"))
            {
                return null;
            }
            var lp = Pl(v, pu);
            if (lp != null)
            {
                return lp;
            }
            var ext = Path.GetExtension(u.AbsolutePath).ToLowerInvariant();
            return Res(u.GetLeftPart(UriPartial.Query), ext == ".css" ? ResourceFileKind.Css : ext == ".js" ? ResourceFileKind.Kl : ext.Ipe() ? ResourceFileKind.Yk : Nz.Oo.Split(Swk.A).Contains(ext) ? ResourceFileKind.Rj : Nz.Gg.Split(Swk.A).Contains(ext) ? ResourceFileKind.Ji : ResourceFileKind.Xt);
        }

        /// <summary>
        /// The listed page a link names, or null.
        /// </summary>
        private static CopiedResource Pl(string v, Uri pu)
        {
            if (v.IsWhiteSpace() || !CommonExtensions.Tpu(pu, HtmlEntity.DeEntitize(v.Trim()), out var u))
            {
                return null;
            }
            return Lc.TryGetValue(u.GetLeftPart(UriPartial.Query), out var lp) && lp.Tp == ResourceFileKind.Lf ? lp : null;
        }

        /// <summary>
        /// The folder and the name of a relative path, which CustomRegexLinkRewriter joins.
        /// </summary>
        private static string Dn(string rel)
        {
            return rel.Substring(0, rel.LastIndexOf('/') + 1);
        }

        private static string Nf(string rel)
        {
            return rel.Substring(rel.LastIndexOf('/') + 1);
        }

        /// <summary>
        /// Stores the url(...) targets of a style text and points them at their local copies.
        /// </summary>
        private static string Css(string s, Uri bu, CopiedResource at)
        {
            if (s.IsWhiteSpace())
            {
                return s;
            }
            return Cu.Replace(s, g =>
            {
                var v = g.Groups[1].Value.Trim();
                if (v.IsStartsWith("data:") || !CommonExtensions.Tpu(bu, v, out var u) || !u.Scheme.StartsWith("http"))
                {
                    return g.Value;
                }
                var ext = Path.GetExtension(u.AbsolutePath).ToLowerInvariant();
                var r = Res(u.ToString(), ext == ".woff" || ext == ".woff2" || ext == ".ttf" || ext == ".eot" || ext == ".otf" ? ResourceFileKind.Rj : ext == ".css" ? ResourceFileKind.Css : ResourceFileKind.Yk);
                return r == null ? g.Value : string.Format("url({0})", Rel(at, r));
            });
        }

        /// <summary>
        /// Fetches and stores one resource once per run, unless a host or URL filter (UnreplacedHostFilter, UrlRegexFilter, ResourceHostExcluder) leaves it out;
        /// a stylesheet's own url(...) targets follow it and PageCodeFormatter formats stylesheets and scripts. av is the as value of a preload link, which picks its folder.
        /// </summary>
        private static CopiedResource Res(string url, ResourceFileKind t, string av = null)
        {
            if (!UnreplacedHostFilter.B(url) || !UrlRegexFilter.B(url) || ResourceHostExcluder.B(new List<ObjectUrlInfo> { new ObjectUrlInfo { ObjectUrl = url } }).Count == 0)
            {
                return null;
            }
            if (Lc.TryGetValue(url, out var k))
            {
                return k.IsDown ? k : null;
            }
            var r = Loc(url, t, av);
            if (r == null)
            {
                return null;
            }
            var c = Get(r, false);
            if (c == null)
            {
                return r.IsDown ? r : null;
            }
            if (t == ResourceFileKind.Css || av == Ehyr.I)
            {
                c = Encoding.UTF8.GetBytes(PageCodeFormatter.C(Css(Encoding.UTF8.GetString(c), url.ToUri(), r), url));
            }
            else if (t == ResourceFileKind.Kl)
            {
                c = Encoding.UTF8.GetBytes(PageCodeFormatter.J(Encoding.UTF8.GetString(c), url));
            }
            Dup(r, c);
            return Put(r, c) && (t != ResourceFileKind.Yk || Img(r)) ? r : null;
        }

        /// <summary>
        /// Resources of one path with other content (DuplicatePathGrouper) get names of their own (SiteCopyHelper.Rn); those with the same content
        /// use one file.
        /// </summary>
        private static void Dup(CopiedResource r, byte[] c)
        {
            using (var h = MD5.Create())
            {
                r.Md5Value = BitConverter.ToString(h.ComputeHash(c));
            }
            if (!Gp.TryGetValue(Nm(r), out var same))
            {
                Gp[Nm(r)] = same = new List<CopiedResource>();
            }
            var g = DuplicatePathGrouper.Gd(same.Concat(new[] { r }).ToList(), out _);
            same.Add(r);
            var k = same.Find(q => q != r && q.Md5Value == r.Md5Value);
            if (g.Count == 0 || k != null)
            {
                r.FileName = k?.FileName ?? r.FileName;
                return;
            }
            var ps = new HashSet<string>(Lc.Values.Where(q => q.IsDown).Select(q => string.Format(Nnyi.A, q.FilePath, q.FileName, q.FileExtensionName)), TextMatchOptions.Sc);
            var one = new Dictionary<string, List<CopiedResource>> { { r.Md5Value, new List<CopiedResource> { r } } };
            SiteCopyHelper.Rn(new Dictionary<string, Dictionary<string, List<CopiedResource>>> { { g.Keys.First(), one } }, ps, R, r.Tp.Ttn());
        }

        /// <summary>
        /// A stored image outside the size filters (SiteCopyHelper.Img, where ImageStorage allows them) is not kept; a kept one is
        /// flipped when the settings ask (ImageMirroring).
        /// </summary>
        private static bool Img(CopiedResource r)
        {
            if (E.G9.CanStore() && !SiteCopyHelper.Img(r.TempFilePath))
            {
                File.Delete(r.TempFilePath);
                Dy.Mps.Remove(WaybackCleaner.D(r.ObjectUrl));
                r.IsDown = false;
                return false;
            }
            ImageMirroring.B(r.TempFilePath);
            return true;
        }

        /// <summary>
        /// Works out the local folder and name of a URL with ResourcePath.
        /// </summary>
        private static CopiedResource Loc(string url, ResourceFileKind t, string av = null)
        {
            var uri = url.ToUri();
            if (uri == null)
            {
                return null;
            }
            url = uri.GetLeftPart(UriPartial.Query);
            ResourcePath.Resolve(url, out var fp, out var fn, Dhz.Eb, Fd(t), null, default(Fze), av, false, false, Pm);
            var ext = Path.GetExtension(UrlPathDecoder.A(uri.AbsolutePath, false));
            if (ext.IsWhiteSpace() || t == ResourceFileKind.Lf && !E.G5.Contains(ext))
            {
                ext = t == ResourceFileKind.Lf ? ".html" : t == ResourceFileKind.Css ? ".css" : t == ResourceFileKind.Kl ? ".js" : ext;
            }
            var r = new CopiedResource { ObjectUrl = url, Tp = t, FilePath = fp, FileName = fn, FileExtensionName = ext };
            var z = t == ResourceFileKind.Lf ? FileRenameSchemes.B() : FileRenameSchemes.C();
            if (z != null && z.C())
            {
                var et = z.D(fn + ext) ?? string.Empty;
                var hs = new HashSet<string>(Lc.Values.Where(p => p.FilePath == fp).Select(p => p.FileName + p.FileExtensionName), TextMatchOptions.Sc);
                var nn = z.B(new List<ICopiedResource> { r }, hs, et).FirstOrDefault();
                if (nn != null)
                {
                    r.FileName = nn.Substring(0, nn.Length - et.Length);
                    r.FileExtensionName = et;
                    fn = r.FileName;
                }
            }
            // Resources of one path are told apart by their content when they are stored (Dup); pages are told apart here.
            var taken = new HashSet<string>(Lc.Values.Where(p => p.ObjectUrl != url && (t == ResourceFileKind.Lf || p.Tp == ResourceFileKind.Lf)).Select(Nm), TextMatchOptions.Sc);
            for (int i = 2; taken.Contains(Nm(r)); i++)
            {
                r.FileName = string.Format(Ovus.X, fn, i);
            }
            Lc[url] = r;
            Pm.Rs.Add(url);
            return r;
        }

        /// <summary>
        /// The kind under which ResourceFolderNames keeps the folder setting of a resource kind (E.D1): scripts T2, fonts T4, media T5,
        /// images and the rest T6.
        /// </summary>
        private static ResourceFileKind Fd(ResourceFileKind t)
        {
            return t == ResourceFileKind.Kl ? ResourceFileKind.B2 : t == ResourceFileKind.Rj ? ResourceFileKind.A4 : t == ResourceFileKind.Ji ? ResourceFileKind.B4 : t == ResourceFileKind.Yk || t == ResourceFileKind.Xt ? ResourceFileKind.B3 : t;
        }

        private static string Nm(CopiedResource r)
        {
            return SpecialPathName.Normalize(r.FilePath + r.FileName + r.FileExtensionName, null);
        }

        /// <summary>
        /// Downloads r unless an earlier run stored it (DownloadedFilter); null when nothing new is to be written.
        /// </summary>
        private static byte[] Get(CopiedResource r, bool page)
        {
            var left = new List<CopiedResource> { r }.ExcludeDownloaded(Dy, out var renders);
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
            var slot = DownloadSlotTable.Get(ct);
            try
            {
                Func<System.Threading.Tasks.Task<RestResponse>> f = () => (page ? Cl : Cr).ExecuteAsync(new RestRequest(r.ObjectUrl) { ResponseWriter = s => Rd(s, ct) }, ct.Token);
                var res = (page ? MarkerRetryHandler.B1(r.ObjectUrl, f, () => new RestResponse(new RestRequest(r.ObjectUrl)), ct) : MarkerRetryHandler.B2(r.ObjectUrl, f, () => new RestResponse(new RestRequest(r.ObjectUrl)), ct)).GetAwaiter().GetResult();
                r.HttpStatusCode = (int)res.StatusCode;
                r.ContentType = res.ContentType;
                if (!AcceptedStatusCodes.C(r.HttpStatusCode) || res.RawBytes == null)
                {
                    Dy.Ers[WaybackCleaner.D(r.ObjectUrl)] = r;
                    R.Msg(string.Format("{0} {1}", r.HttpStatusCode, r.ObjectUrl));
                    return null;
                }
                DownloadSpeedMeter.A(res.RawBytes.Length);
                DownloadedSizeTotal.Ad(res.RawBytes.Length);
                return res.RawBytes;
            }
            catch (Exception e)
            {
                Loh.Log(r.ObjectUrl, e);
                return null;
            }
            finally
            {
                DownloadSlotTable.SetCall(new DownloadSlotState(slot, ct));
            }
        }

        /// <summary>
        /// The client of a request kind, through the proxy that RequestProxySettings gives that kind.
        /// </summary>
        private static RestClient Cn(ProxyRequestKind f)
        {
            return new RestClient(new RestClientOptions { FollowRedirects = true, Timeout = TimeSpan.FromSeconds(60), Proxy = RequestProxySettings.Gwp(f) });
        }

        /// <summary>
        /// Reads a response in parts, each keeping to the speed limit (DownloadSpeedLimiter).
        /// </summary>
        private static Stream Rd(Stream s, CancellationTokenSource ct)
        {
            var ms = new MemoryStream();
            var b = new byte[8192];
            int n;
            while ((n = s.Read(b, 0, b.Length)) > 0)
            {
                ms.Write(b, 0, n);
                DownloadSpeedLimiter.S(n, ct);
            }
            ms.Position = 0;
            return ms;
        }

        private static bool Put(CopiedResource r, byte[] c)
        {
            var f = Path.Combine(Ind.Sd, Nm(r));
            File.WriteAllBytes(f.CreateDirByFilePath(), c);
            r.IsDown = true;
            r.TempFilePath = f;
            r.TempFileName = Path.GetFileName(f);
            Dy.Mps[WaybackCleaner.D(r.ObjectUrl)] = new DownloadResumeRecords.StoredFileEntry { StatusCode = r.HttpStatusCode, TempPathName = f, TempFileName = r.TempFileName, ContentType = r.ContentType, FileExtensionName = r.FileExtensionName };
            return true;
        }

        private static string Rel(CopiedResource r)
        {
            return Nm(r);
        }

        private static string Rel(CopiedResource from, CopiedResource to)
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

        private static DownloadResumeRecords Ld()
        {
            var d = File.Exists(Df()) ? JsonConvert.DeserializeObject<DownloadResumeRecords>(File.ReadAllText(Df())) : null;
            d = d ?? new DownloadResumeRecords();
            d.Ers.Clear();
            d.Rep = null;
            return d;
        }

        private static void Sv()
        {
            File.WriteAllText(Df().CreateDirByFilePath(), JsonConvert.SerializeObject(new DownloadResumeRecords { Mps = Dy.Mps }));
        }
    }
}
