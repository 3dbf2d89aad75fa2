/*
 * Static helpers for a copy run. They match a URL to a site entry, expand marker strings, choose
 * non-colliding file names for copied resources, and decide whether a string with an extension is
 * accepted under a size mode. They also splice values into delimited text, check image files
 * against configured limits, batch URL lists, reduce a host to a base domain and collect links
 * from an HTML page. The naming helpers share one caller-owned HashSet of formatted paths: Rn
 * reads and fills it, and calls Gn, which keeps adding to it, for names Rn could not build. After
 * runs, Tm builds the message and opens results through its callback, using Rh for the multi-run
 * report and Oh for a file inside a result directory, while Ghs reduces hosts through Td, then Sd,
 * then optionally Gwc.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Web;
using DwrUtility;
using DwrUtility.Randoms;
using Tool.Models;
using HtmlAgilityPack;

namespace Tool.Common
{
    /// <summary>
    /// String Methods
    /// </summary>
    internal class SiteCopyHelper
    {
        /// <summary>
        /// GetFileName
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        internal static string Gfn(string u)
        {
            return u.ToUrlFileName();
        }

        internal static bool Gb()
        {
            // True only when the draw from RandomHelper.New(0, 3) is 1, so the result is a random
            // yes/no that comes out false more often than true.
            return RandomHelper.New(0, 3) == 1;
        }

        /// <summary>
        /// GetTemplateModelByUrl
        /// </summary>
        /// <param name="m"></param>
        /// <param name="url"></param>
        /// <param name="auto"></param>
        /// <returns></returns>
        internal static Tdm Gtm(Ttdw m, string url, out bool auto)
        {
            // auto is cleared first so every early null return leaves it false; it takes m.E28
            // only once a site entry has matched.
            auto = false;
            if (m == null)
            {
                return null;
            }
            if (!m.E25) //未匹配到站点
            {
                return null;
            }
            if (!m.E26.HasRow()) //没有站点
            {
                return null;
            }
            var uri = url.ToUri();
            if (uri == null)
            {
                return null;
            }
            var t = m.E26.Find(p => uri.Host.IsContains(p.Dm));
            if (t == null)
            {
                return null;
            }

            auto = m.E28;
            return t;
        }

        /// <summary>
        /// Replace
        /// </summary>
        /// <param name="s"></param>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        internal static string H(string s, List<string> t1, List<string> t2, int v)
        {
            // Only markers actually present in s are used as separators; with none present the
            // input comes back unchanged.
            var cs = t1.Where(p => s.Contains(p)).ToList();
            if (cs.Count == 0)
            {
                return s;
            }
            // Splitting on every present marker turns each occurrence into a boundary; adjacent
            // markers give empty pieces, so each occurrence is still replaced.
            var ss = s.Split(cs.ToArray(), StringSplitOptions.None).ToList();
            var sb = new StringBuilder();
            for (int i = 0; i < ss.Count; i++)
            {
                if (i > 0)
                {
                    // The filler is rebuilt for each boundary from t2.G(v.Num()), so "a#b#c" with
                    // t1 = ["#"] splits into three pieces and gets two separately built fillers.
                    var x = string.Join("", t2.G(v.Num()));
                    sb.Append(x);
                }
                sb.Append(ss[i]);
            }
            s = sb.ToString();
            return s;
        }

        /// <summary>
        /// Writes two UTF-8 files whose paths come from dir through Fs.Yr and Fs.Dd, overwriting
        /// any existing ones: the first holds Vmx.B3() with the current tick count, the second
        /// m.Tos(). The path of the first file is returned.
        /// </summary>
        internal static string Gdf(RunSummaryData m, string dir)
        {
            var por = Vmx.B3();
            var ok = string.Format(Fs.Rf, por, System.DateTime.Now.Ticks);
            var sb = string.Format(Fs.Ep, m.Tos());
            var g = string.Format(Fs.Yr, dir);
            var t = string.Format(Fs.Dd, dir);
            File.WriteAllText(g, ok, System.Text.Encoding.UTF8);
            File.WriteAllText(t, sb, System.Text.Encoding.UTF8);
            return g;
        }

        /// <summary>
        /// Maps flag A to IgnoreCase, B to Multiline and C to Singleline over all eight
        /// combinations; for example A false, B true, C true gives Multiline | Singleline.
        /// </summary>
        internal static RegexOptions Gro(RegexOptionFlags pm) {
            if (pm.A) {
                if (pm.B) {
                    if (pm.C) {
                        return RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
                    } else {
                        return RegexOptions.IgnoreCase | RegexOptions.Multiline;
                    }
                } else {
                    if (pm.C) {
                        return RegexOptions.IgnoreCase | RegexOptions.Singleline;
                    } else {
                        return RegexOptions.IgnoreCase;
                    }
                }
            } else {
                if (pm.B) {
                    if (pm.C) {
                        return RegexOptions.Multiline | RegexOptions.Singleline;
                    } else {
                        return RegexOptions.Multiline;
                    }
                } else {
                    if (pm.C) {
                        return RegexOptions.Singleline;
                    } else {
                        return RegexOptions.None;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search that returns true at the first file, in dir or any subdirectory,
        /// whose extension equals Ku.Uk and whose file name does not contain Xpuqt.M. A blank or
        /// missing directory gives false.
        /// </summary>
        internal static bool Hh(string dir) {
            if (dir.IsWhiteSpace()) {
                return false;
            }
            if (!Directory.Exists(dir)) {
                return false;
            }
            // Files of the current directory are checked before any subdirectory is entered, and
            // recursion stops as soon as one branch reports a hit.
            var fs = Directory.GetFiles(dir);
            if (fs.Length > 0) {
                foreach (var f in fs) {
                    if (Path.GetExtension(f).IsEquals(Ku.Uk)) {
                        var fn = Path.GetFileName(f);
                        if (!fn.IsContains(Xpuqt.M)) {
                            return true;
                        }
                    }
                }
            }
            var ds = Directory.GetDirectories(dir);
            if (ds.Length > 0) {
                foreach(var d in ds) {
                    if (Hh(d)) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Renames the resources of each outer group so every inner key gets its own name within
        /// the group, and no name is used whose formatted path is already in ps. Every item of a
        /// key's list takes that key's name. The items are renamed in place, returned together, and
        /// their paths are added to ps, so the set keeps growing across groups and across calls
        /// that share it.
        /// </summary>
        internal static List<T> Rn<T>(Dictionary<string, Dictionary<string, List<T>>> items, HashSet<string> ps, ProgressReporter rpt, string typeName) where T : class, ICopiedResource, new() {
            var n = 0;
            var r = new List<T>();
            foreach (var pair in items) {
                n++;
                // Progress is reported once per outer group as n of items.Count, before that group
                // is processed.
                CommonExtensions.Msg(rpt, string.Format(Atmd.Ux, Ck.Bn, typeName, Ck.Ds, n, items.Count));
                // ns maps each inner key to its chosen name and ng holds the names already taken
                // in this group; both compare with TextMatchOptions.Sc.
                var ns = new Dictionary<string, string>(TextMatchOptions.Sc);
                var ng = new HashSet<string>(TextMatchOptions.Sc);
                foreach (var p2 in pair.Value) {
                    // Only the first item of a list is used to build the name; keys whose list is
                    // null or empty get no entry in ns.
                    var m = p2.Value?.FirstOrDefault();
                    if (m != null) {
                        // 转换重复的文件名
                        var nn = string.Empty;
                        var uri = m.ObjectUrl.ToUri();
                        if (uri != null) {
                            // 提取路径组合文件名
                            var ss = CommonExtensions.Tql(uri).ToList();
                            if (ss.Count > 0) {
                                var sn = string.Join(Tnhf.T, ss);
                                if (sn.Any()) {
                                    // The candidate joins the file name with the URL path segments
                                    // from Tql and is then URL-decoded, so two resources with the
                                    // same file name under different paths get different names.
                                    nn = HttpUtility.UrlDecode(new List<string> { m.FileName, sn }.ToStr(Trcw.Y));
                                }
                            }
                        }
                        if (nn.IsWhiteSpace()) {
                            nn = m.FileName;
                        }
                        // On a clash with this group or with ps, a counter is appended through
                        // Ovus.X, starting at 1 and rising until the formatted name is free.
                        if (ng.Contains(nn) || ps.Contains(string.Format(Rdmm.E, m.FilePath, nn, m.FileExtensionName))) {
                            var ii = 0;
                            string fn2;
                            do {
                                ii++;
                                fn2 = string.Format(Ovus.X, nn, ii);
                            } while (ng.Contains(fn2) || ps.Contains(string.Format(Rdmm.E, m.FilePath, fn2, m.FileExtensionName)));
                            nn = fn2;
                        }
                        ns.Add(p2.Key, nn);
                        ng.Add(nn);
                    }
                }

                // The first item of the first non-empty list seeds the fallback names.
                var fm = pair.Value.Values.FirstOrDefault(p => p != null && p.Count > 0)?.First();
                var fn = fm?.FileName;
                List<string> ary = null;
                var k = 0;
                foreach (var kk in pair.Value.Keys) {
                    var pv = pair.Value[kk];
                    if (pv != null && pv.Count > 0) {
                        var p1 = pv.First();
                        // Keys with a non-empty name from the first pass keep it; keys left with
                        // an empty name share fallback names from Gn, which are handed out in key
                        // order through k.
                        if (ns.TryGetValue(kk, out var nfn) && nfn.HasValue()) {
                            ps.Add(string.Format(Nnyi.A, p1.FilePath, nfn, p1.FileExtensionName));
                            pv.ForEach(p => p.FileName = nfn);
                            r.AddRange(pv);
                        } else {
                            if (ary == null) {
                                // Gn is called at most once per group. It receives the first-pass
                                // names so it can tell them apart, and it is asked for one name
                                // per inner key, enough even if every key needs a fallback.
                                var nary = ns.Select(p => p.Value).ToHashSetNew();
                                ary = Gn(ref ps, fn, fm.FilePath, fm.FileExtensionName, pair.Value.Keys.Count, nary);
                            }
                            // If the fallback list has run out, that key's items are neither
                            // renamed nor added to the result.
                            if (ary.Count > k) {
                                var nm = ary[k];
                                ps.Add(string.Format(Nnyi.A, p1.FilePath, nm, p1.FileExtensionName));
                                pv.ForEach(p => p.FileName = nm);
                                r.AddRange(pv);
                                k++;
                            }
                        }
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Returns num names built from n. Each name's path, formatted from p, the name and ext, is
        /// added to ps; because ps is a reference, the additions are visible to the caller.
        /// </summary>
        internal static List<string> Gn(ref HashSet<string> ps, string n, string p, string ext, int num, HashSet<string> hs) {
            // When E.G9 is 8, the random fallback below is never used and names only grow by
            // counter.
            var isFast = E.G9 == 8;
            var i = 1;
            var r = new List<string>();
            // i is not reset between names, so the counter keeps rising: if n's path is taken, the
            // first name is n with 1 through Ovus.X, and the second name tries n, then n with 2.
            while (r.Count < num) {
                var nm = n;
                while (ps.Contains(string.Format(Nnyi.A, p, nm, ext))) {
                    nm = string.Format(Ovus.X, n, i);
                    i++;
                    // 添加此判断，大量下载时防止卡死
                    if (!hs.Contains(nm) && !isFast && i > 100) {
                        var rv = new RandomBiz(10).GetNew();
                        if (rv == null) {
                            // If RandomBiz gives nothing, the first 10 characters of a new Guid
                            // formatted with Yvmc.F are used.
                            rv = System.Guid.NewGuid().ToString(Yvmc.F).Substring(0, 10);
                        }
                        nm = rv;
                    }
                }
                ps.Add(string.Format(Nnyi.A, p, nm, ext));
                r.Add(nm);
            }
            return r;
        }

        internal static string Ts(System.DateTime bt, System.DateTime et)
        {
            // A negative span gives null instead of formatted text.
            if (et < bt)
            {
                return null;
            }
            // TotalMilliseconds times 10,000 gives ticks, so the span becomes a date counted from
            // the first day of year 1 whose time of day is the part below a day; the whole days
            // come from the span itself: 26 hours gives one day.
            var dd = new System.DateTime((long)((et - bt).TotalMilliseconds * 10000));
            // The Days count decides the format: 23 hours uses Go.Ut, while anything of a full day
            // or more uses Tz.Tu filled with the number of whole days.
            return dd.ToString((et - bt).Days > 0 ? string.Format(Tz.Tu, (et - bt).Days) : Go.Ut);
        }

        /// <summary>
        /// Is AbsoluteUrl
        /// </summary>
        /// <param name="s"></param>
        /// <param name="ext"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        internal static bool Al(string s, string ext, ExtensionScanSettings dt)
        {
            // s must be longer than ext, which also makes s non-empty, so s[0] below is in range.
            if (s.Length <= ext.Length)
            {
                return false;
            }
            if (s.IsUrl())
            {
                return true;
            }
            // The last occurrence of ext is used, so s1 is everything before it and s2 the tail
            // after it; for "pic.jpg!x" with ".jpg", s1 is "pic" and s2 is "!x".
            var i = s.LastIndexOf(ext, StringComparison.OrdinalIgnoreCase); //06@1596949078@175.jpg!thumb600.jpg，这是个错误的实例
            if (i == -1)
            {
                return false;
            }
            var s1 = s.Substring(0, i);
            var s2 = s.Substring(i + ext.Length, s.Length - i - ext.Length);
            // An ext at the very start leaves s1 empty, and the string is rejected.
            if (s1 == "")
            {
                return false;
            }
            if (s1.LastOrDefault() == '\0')
            {
                return false;
            }
            //Thumb _s Small _m Middle _l Large _h 缩略图
            if (dt.Le == Lte.F) //m
            {
                #region Middle
                if (s2.LastOrDefault() == Eaq.G) //_@m
                {
                    return true;
                }
                // The part of s1 that RightToLeftIndexOfChar returns for Eaq.G is tested for
                // Uvuq.V; if it contains it, the string is rejected in this mode.
                if (s1.RightToLeftIndexOfChar(new char[] { Eaq.G }, out var sa, true))
                {
                    if (sa.Contains(Uvuq.V)) //_m
                    {
                        return false;
                    }
                }
                #endregion
            }
            else if (dt.Le == Lte.I) //h
            {
                #region Large
                if (s1.RightToLeftIndexOfChar(new char[] { Eaq.G }, out var s4, true))
                {
                    // In this mode, any of seven markers in that part of s1, or s equal to Ufm.Pg,
                    // rejects the string.
                    if (s4.Contains(Oysg.Ys) || s4.Contains(Mzz.J) || s4.Contains(Saoi.G) || s4.Contains(Vory.L)) //_s,_m,_t,_l
                    {
                        return false;
                    }
                    if (s4.Contains(Ojvn.Dv) || s4.Contains(Xvo.Hz) || s4.Contains(Kpf.O7)) //_xl,_xm,_xs
                    {
                        return false;
                    }
                    if (s == Ufm.Pg)
                    {
                        return false;
                    }
                }
                #endregion
            }
            else if (dt.Le == Lte.G) //s
            {
                #region Small
                if (s1.Contains(Rbf.H))
                {
                    return true;
                }
                #endregion
            }

            // An empty s2 means ext ends the string, which is accepted in every mode that reaches
            // this point.
            if (s2 == "")
            {
                return true;
            }
            // Otherwise the first character after ext decides: Rbf.H and Fdi.R are accepted in
            // every mode, and Gsfp.Iq and Ypcp.Q7 only in Lte.G.
            var c = s2.FirstOrDefault();
            if (c == Rbf.H)
            {
                return true;
            }
            if (c == Fdi.R)
            {
                return true;
            }
            if (dt.Le == Lte.G) //Small
            {
                if (c == Gsfp.Iq)
                {
                    return true;
                }
                if (c == Ypcp.Q7)
                {
                    return true;
                }
            }
            // In Lte.Q and Lte.G, a string that starts with Zyoli.V is accepted whatever follows
            // ext.
            if (dt.Le == Lte.Q || dt.Le == Lte.G)
            {
                if (s[0] == Zyoli.V) //_jpg|url:.jpg|url:.png
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the segment around position start with newText. Segments are bounded by the
        /// two-character pair Nlc.H followed by Ver.K. Writing that pair as HK, for text "xHKyyHKz"
        /// with start 4, the backward scan stops at index 2, so left is 3 and s1 is "xHK". The
        /// forward scan stops at the H at index 5, so s2 is "HKz", and the result is "xHK",
        /// newText, "HKz".
        /// </summary>
        internal static string Gstr(string text, int start, string newText)
        {
            var left = 0;
            var right = start;
            for (int i = start; i >= 0; i--)
            {
                // The backward scan includes start itself; with no pair found, left stays 0 and
                // the segment runs from the beginning of the text.
                if (i - 1 >= 0 && text[i - 1] == Nlc.H && text[i] == Ver.K)
                {
                    left = i + 1;
                    break;
                }
            }
            var s1 = left > 0 ? text.Substring(0, left) : ""; //abc=hello
            for (int i = start; i < text.Length; i++)
            {
                if (i + 1 <= text.Length)
                {
                    // right is set to the index of H, so the pair stays in the kept tail; with no
                    // pair ahead, right becomes text.Length and the tail is empty.
                    if (text[i] == Nlc.H && i + 1 < text.Length && text[i + 1] == Ver.K)
                    {
                        right = i;
                        break;
                    }
                    else if (i + 1 == text.Length)
                    {
                        right = i + 1;
                        break;
                    }
                }
            }
            var s2 = text.Length - right > 0 ? text.Substring(right, text.Length - right) : "";
            return string.Format(Nnyi.A, s1, newText, s2);
        }

        /// <summary>
        /// Uses the same backward scan as Gstr and returns the text from just after the nearest
        /// preceding pair up to start, not including start. In the Gstr example, start 4 gives "y".
        /// </summary>
        internal static string Gkey(string text, int start)
        {
            var left = 0;
            for (int i = start; i >= 0; i--)
            {
                if (i - 1 >= 0 && text[i - 1] == Nlc.H && text[i] == Ver.K)
                {
                    left = i + 1;
                    break;
                }
            }
            return text.Substring(left, start - left);
        }

        /// <summary>
        /// Builds the finish message for copy runs and hands paths to ps so they can be opened. An
        /// empty list, or a single run that failed, gives Wa.Ep.
        /// </summary>
        internal static string Tm(string title, List<CopyRunResult> list, System.Action<string> ps)
        {
            string r;
            var n = list.Count(p => p.IsSuccess);
            if (list.Count == 0)
            {
                r = Wa.Ep;
            }
            else if (list.Count == 1)
            {
                if (n == 1)
                {
                    // Eb.Wp has to contain Swk.A, because its two parts are placed around a line
                    // break ahead of the directory.
                    var cs = Eb.Wp.Split(Swk.A);
                    var d = list[0].Dir;
                    r = string.Format(Jdng.Ur, cs[0], System.Environment.NewLine, cs[1], d);
                    // Paths are opened only when the result directory exists. With E.G9 equal to
                    // 8, or with no Ind.C, both the directory and Oh's file are opened. Otherwise
                    // B4 opens the directory, and B5 either calls the Eymx.A delegate, if B6 is
                    // set, appending its text to the message, or opens Oh's file.
                    if (System.IO.Directory.Exists(d))
                    {
                        if (E.G9 == 8) {
                            ps.Invoke(d);
                            Oh(d, ps);
                        } else {
                            var m = Ind.C;
                            if (m != null) {
                                if (m.B4) {
                                    ps.Invoke(d);
                                }
                                if (m.B5) {
                                    if (m.B6) {
                                        var sn = Pazh.C();
                                        var sb = Eymx.A?.Invoke(d, sn, null);
                                        if (sb != null) {
                                            r += string.Format(Jxkh.Zl, System.Environment.NewLine, sb);
                                        }
                                    } else {
                                        Oh(d, ps);
                                    }
                                }
                            } else {
                                ps.Invoke(d);
                                Oh(d, ps);
                            }
                        }

                    }
                }
                else
                {
                    r = Wa.Ep;
                }
            }
            else
            {
                // More than one run always takes this branch, whatever the success count. The
                // directory is OutputRootPaths.Gd plus a suffix that is non-empty only when E.G9
                // is 13.
                var cs = Eb.Wp.Split(Swk.A);
                string sn = string.Empty;
                if (E.G9 == 13) {
                    sn = TargetUrlPlaceholder.Grd();
                }
                var d = Path.GetFullPath(string.Format(Ovus.X, OutputRootPaths.Gd, sn));
                r = string.Format(Jdng.Ur, cs[0], System.Environment.NewLine, cs[1], d);
                DwrUtility.DirectoryHelper.OpenDirSelectFile(d);
                var f = OutputRootPaths.Gip.CreateDirByFilePath();
                // The report from Rh goes to OutputRootPaths.Gip as UTF-8 without a byte-order
                // mark, after its folder is created, and ps receives it only if the file exists.
                File.WriteAllText(f, Rh(title, list), new System.Text.UTF8Encoding(false));
                if (File.Exists(f)) {
                    ps.Invoke(f);
                }
            }
            return r;
        }

        /// <summary>
        /// Open Html
        /// </summary>
        /// <param name="path"></param>
        /// <param name="ps"></param>
        internal static void Oh(string path, System.Action<string> ps)
        {
            // Builds the file path from path and Qk.So through Yti.B, and calls ps only when that
            // file exists, so nothing is opened for missing output.
            var sf = string.Format(Yti.B, path, Qk.So);
            if (File.Exists(sf)) {
                ps.Invoke(sf);
            }
        }

        /// <summary>
        /// Fills the template Fs.Qf with one row per run, numbered from 1, plus the title and the
        /// success and failure counts. The replacements run in order, so a title that contains the
        /// Du.Fm or Du.To placeholder is itself replaced later.
        /// </summary>
        internal static string Rh(string title, List<CopyRunResult> list)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                var ts = list[i];
                var ss = string.Join(Du.Cc, ts.SiteUrls.Select(p => string.Format(Amkm.N6, Du.Ya, p, Du.Wc, p, Du.Rf)).ToList());
                // The link target is the Du.Iw file inside the run directory when it exists,
                // otherwise the directory itself.
                var s = System.IO.File.Exists(string.Format(Ovus.X, ts.Dir, Du.Iw)) ? string.Format(Ovus.X, ts.Dir, Du.Iw) : ts.Dir;
                var o = string.Empty;
                // Only successful runs get the directory link; failed rows get Du.Vd as a marker
                // and Du.Gs as their status.
                if (ts.IsSuccess)
                {
                    o = string.Format(Amkm.N6, Du.Tt, ts.Dir, Du.Dp, s, Du.Bx);
                }
                sb.Append(string.Format(Nol.S, Du.Kt, ts.IsSuccess ? "" : Du.Vd, Du.At, i + 1, Du.Uu, ss, Du.Ew, o, Du.Kf, ts.IsSuccess ? Du.Lr : Du.Gs, Du.Kk, ts.Reason, Du.Fn, ts.CreateDate, Du.Uf));
            }
            return Fs.Qf.Replace(Du.Xf, title).Replace(Du.Fm, sb.ToString()).Replace(Du.To, string.Format(Amkm.N6, Du.Qi, list.Count(p => p.IsSuccess), Du.Cx, list.Count - list.Count(p => p.IsSuccess), Du.Jd));
        }

        /// <summary>
        /// Validate Img.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        internal static bool Img(string p) {
            // A blank or missing path fails at once. Each limit applies only when its setting has
            // exactly two entries: E.G16 sets the KB range, E.G14 the width range, and E.G15 the
            // height range. With nothing configured, any existing file passes.
            if (p.IsWhiteSpace() || !File.Exists(p)) {
                return false;
            }
            if (E.G16.Length == 2 && !ImgSize(p, E.G16[0], E.G16[1])) {
                return false;
            }
            if (E.G14.Length == 2 && E.G15.Length == 2 && !ImgWh(p, E.G14[0], E.G14[1], 
                E.G15[0], E.G15[1])) {
                return false;
            }
            return true; 
        }

        /// <summary>
        /// Validate Image Size
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        internal static bool ImgSize(string p, int min, int max) {
            try {
                var fi = new FileInfo(p);
                // The cast applies to the length before the integer division by 1024, so 1500
                // bytes counts as 1 KB; both bounds are inclusive.
                var len = (int)fi.Length / 1024;
                return len >= min && len <= max;
            }catch(System.Exception) {
                // A file whose size cannot be read passes the check.
                return true;
            }
        }

        internal static bool ImgWh(string p, int minWidth, int maxWidth, int minHeight, int maxHeight) {
            try {
                int width, height;
                // The bitmap is disposed once its width and height have been read, so the file is
                // released before the comparisons.
                using (var oi = new Bitmap(p)) {
                    width = oi.Width;
                    height = oi.Height;
                }
                if (width < minWidth) {
                    return false;
                }
                if (width > maxWidth) {
                    return false;
                }
                if (height < minHeight) {
                    return false;
                }
                if (height > maxHeight) {
                    return false;
                }
                return true;
            } catch (System.Exception) {
                // Any failure to load the image, such as a format Bitmap cannot open, makes the
                // check pass.
                return true;
            }
        }

        internal static int Gpv(int v, int total) {
            if (v == 0 || total == 0) {
                return 0;
            }
            // Returns a percentage rounded by Convert.ToInt32, which rounds halves to even: 1 of 8
            // gives 12.5, then 12, while 3 of 8 gives 37.5, then 38. A zero v or total gives 0,
            // which avoids division by zero, and v above total gives more than 100.
            return System.Convert.ToInt32((decimal)v * 100 / total);
        }

        internal static List<UrlBatch> Gbus(List<string> urls, string batType) {
            var n0s = new List<UrlBatch>();
            if (batType.IsEquals(BatchTypes.Bat0)) {
                // Bat0 puts the caller's list itself into a single batch.
                n0s.Add(new UrlBatch { Bu = urls });
            }else if (batType.IsEquals(BatchTypes.Bat1)) {
                // Bat1 makes one batch per host, in the order each host first appears; new Uri
                // throws on a URL that is not absolute.
                var n1s = urls.Select(p => new KeyValue {
                    Key = p,
                    Value = new Uri(p).Host,
                }).ToList().GroupBy(p => p.Value, (p, q) => new { p, q }).Select(m => new UrlBatch {
                    Bu = m.q.Select(g => g.Key).ToList(),
                }).ToList();
                n0s.AddRange(n1s);
            } else if (batType.IsEquals(BatchTypes.Bat2)) {
                var n1s = urls.Select(m => new UrlBatch {
                    Bu = new List<string> { m },
                }).ToList();
                n0s.AddRange(n1s);
            }
            // Bat2 gives one batch per URL, and an unknown batch type gives an empty list.
            return n0s;
        }

        internal static string Ghs(string u, bool wc) {
            // A match of the Nz.Ft pattern is returned as is; otherwise an unparsable URL comes
            // back unchanged, and a host is reduced by Td, or by Sd when Td finds nothing.
            var r = new Regex(Nz.Ft, RegexOptions.IgnoreCase);
            var m = r.Match(u);
            if (m.Success)
            {
                return m.Value;
            }
            var n = u.ToUri();
            if (n == null) {
                return u;
            }
            var h = n.Host;
            var s = Td(h);
            if (!s.IsWhiteSpace())
            {
                if (wc)
                {
                    return Gwc(h, s);
                }
                return s;
            }
            var l = Sd(h);
            if (!wc)
            {
                return l;
            }
            return Gwc(h, l);
        }

        internal static string Gwc(string h, string s) {
            if (h.IsEquals(s))
            {
                return string.Format(Old.E5, h);
            }
            else if (h.Length > s.Length && h.IsEndsWith(s))
            {
                return string.Format(Old.E5, s);
            }
            return s;
        }

        /// <summary>
        /// The suffix list is read once, when the class is first used, by splitting Du.Iu on Swk.A
        /// with the TextMatchOptions.Ree split options.
        /// </summary>
        private static readonly List<string> Tds =
            Du.Iu.Split(new[] { Swk.A }, TextMatchOptions.Ree).ToList();


        /// <summary>
        /// 获取顶级域名
        /// LastIndexOf
        /// </summary>
        /// <param name="h">host</param>
        private static string Td(string h)
        {
            // Suffixes are tried in list order and the first confirmed one wins; null means no
            // suffix matched.
            foreach (var td in Tds)
            {
                var i = h.LastIndexOf(td, StringComparison.OrdinalIgnoreCase);
                if (i > -1)
                {
                    var s = h.Split(Algg.O).ToList();
                    var ss = s.Skip(s.Count - 2).Take(2).ToList(); //检测前一个域名
                    // A suffix counts only when one of the host's last two labels, formatted
                    // through Gzim.Z, equals it, so a match somewhere inside a label is not
                    // enough.
                    if (ss.Exists(p => string.Format(Gzim.Z, p).IsEquals(td)))
                    {
                        var s1 = h.Substring(0, i);
                        var s2 = h.Substring(i, h.Length - i);
                        var s3 = s1?.Split(Algg.O).LastOrDefault();
                        // The result is the label just before the matched suffix joined to the
                        // suffix, dropping every label further left.
                        return string.Format(Ovus.X, s3, s2);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取顶级域名
        /// </summary>
        /// <param name="u">url</param>
        internal static string Sd(string u)
        {
            // Splits the host into labels. Two or fewer labels are returned unchanged. With three
            // labels, such as www, example, com, a middle label longer than three characters drops
            // the first label, while a short middle label keeps all three. Four or more labels
            // drop only the first label, so a, b, c, d gives b, c, d, joined with Qcuj.H.
            var i = u.Split(Algg.O).ToList();
            if (i.Count <= 2)
            {
                return u;
            }
            else if (i.Count == 3)
            {
                return i[1].Length <= 3 ? u : string.Join(Qcuj.H, i.Skip(1).Take(2));
            }
            i.Reverse();
            return string.Join(Qcuj.H, i.Take(i.Count - 1).Reverse());
        }

        /// <summary>
        /// Parses c as HTML. It returns the distinct links from So.Ut elements whose So.Sx
        /// attribute starts with So.Vt or So.Ov, together with a number-and-link pair for each
        /// So.Xh element whose inner text parses as an integer and that has a non-blank So.Sx.
        /// Unparsable input gives two empty lists. pn is used only in the messages, and msg may be
        /// null.
        /// </summary>
        internal static List<KeyValue<int, string>> Rpg(string c, out List<string> links, int pn, System.Action<string> msg)
        {
            if (msg != null)
            {
                msg.Invoke(string.Format(So.Cu, pn));
            }
            var r = new List<string>();
            var d = new List<KeyValue<int, string>>();
            var pageDocument = CommonExtensions.AsHtmlDocument(c);
            if (pageDocument == null)
            {
                links = new List<string>();
                return d;
            }
            var n1 = pageDocument.QuerySelectorAll(So.Ut);
            if (n1 != null)
            {
                foreach (var ele1 in n1)
                {
                    if (ele1.HasAttributes)
                    {
                        var l = ele1.Attributes[So.Sx]?.Value;
                        if (!string.IsNullOrWhiteSpace(l))
                        {
                            if (l.StartsWith(So.Vt) || l.StartsWith(So.Ov))
                            {
                                if (msg != null)
                                {
                                    msg.Invoke(string.Format(So.Lt, pn, l));
                                }
                                r.Add(l);
                            }
                        }
                    }
                }
            }

            var n2 = pageDocument.QuerySelectorAll(So.Xh);
            if (n2 != null)
            {
                foreach (var ele2 in n2)
                {
                    var v = ele2.InnerText;
                    var l = ele2.Attributes[So.Sx]?.Value;
                    // int.TryParse with default settings allows surrounding whitespace, so inner
                    // text like " 3 " still yields 3; elements with non-numeric text or no link
                    // are skipped, and repeated pairs are all kept.
                    if (int.TryParse(v, out var n) && !l.IsWhiteSpace())
                    {
                        d.Add(new KeyValue<int, string>
                        {
                            Key = n,
                            Value = l,
                        });
                    }
                }
            }
            
            // Duplicate links are removed here, keeping the order in which each link first
            // appeared.
            links = r.Distinct().ToList();
            return d;
        }
    }
}
