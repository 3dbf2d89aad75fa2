/*
 * Builds a shared static set of hosts to strip from page text, then applies it. A clears and
 * rebuilds all the static state from CopyTaskInput. It gathers hosts from the task URLs (with the
 * port when it is not the default), extra hosts from the hs callback, and the entries in md.P2. It
 * then removes the hosts listed in md.J11 and keeps those in Hs. The remaining entries must pass
 * Ck and Tl and must not be in UrlHostRecorder.C; they then go into the trie Biz. B hands Biz and
 * the M1/M2 flags to OwnHostStripper.A. C deletes elements that link to hosts in Hs. D reports
 * whether a trie exists, so A must run first.
 */
using DwrUtility.Agorithm;
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;
using System.Web;
using HtmlAgilityPack;
using static HtmlAgilityPack.HtmlDocument;
using static System.Net.WebRequestMethods;

namespace Tool.Common
{
    // 代码格式
    internal class OwnSiteHostRemover:OwnHostStripper
    { 
        #region 变量
        /// <summary>
        /// Trie of hosts to strip. It stays null when A returns early or finds no usable host, and
        /// B then passes null on.
        /// </summary>
        private static TrieTreeBiz<bool> Biz { get; set; }
        /// <summary>
        /// true:尝试处理js
        /// </summary>
        private static bool M1 { get; set; }
        /// <summary>
        /// true:处理#asp
        /// </summary>
        private static bool M2 { get; set; }
        /// <summary>
        /// Hosts that are kept from replacement. It is set only when md.J11 yields at least one
        /// host; otherwise it stays null and C does nothing.
        /// </summary>
        public static HashSet<string> Hs { get; set; }
        #endregion

        #region 业务方法
        internal static void A(Func<List<string>> hs)
        {
            // State is reset before any early return, so a failed call never leaves hosts from an
            // earlier run in place.
            Biz = null;
            M2 = M1 = false;
            Hs = null;
            List<string> ps = Tool.Models.Htjbm.P;
            int ix = Tool.Models.Doex.B;
            if (ps == null || ps.Count <= ix || ps[ix] == null) return;
            if (ps[ix].Length <= Tool.Models.Oyuiz.Ht) return;
            if (E.G9 == 16 && E.G26) return;
            Ttdw md = CopyTaskInput.B();
            List<string> urls= CopyTaskInput.C();
            List<string> rs = new List<string>();
            #region 替换域名
            if (md.P1)
            {
                List<string> rs1 = urls
                    .Select(p =>
                    {
                        if (p.IsWhiteSpace()) return null;
                        Uri uri = p.ToUri();
                        if (uri == null) return null;
                        if (uri.IsDefaultPort) return uri.Host;
                        else return string.Format(Kdjr.Z, uri.Host, uri.Port);
                    })
                    .Where(p => !p.IsWhiteSpace())
                    .Distinct(TextMatchOptions.Sc)
                    .ToList();
                rs.AddRange(rs1);
                if (E.G9 == 16) 
                {
                    // The callback runs only when md.P1 is set and E.G9 is 16.
                    rs.AddRange(hs());
                }
            }
            #endregion

            #region 不替换的域名
            if (md.J10 && md.J11.HasValue())
            {
                HashSet<string> obs1 = UnreplacedHostFilter.C(md.J11);
                if (obs1.HasRow())
                {
                    obs1.Foreach(p =>
                    {
                        rs.Remove(p);
                    });
                    // Hs receives the whole J11 set, including hosts that were never in rs.
                    Hs = obs1;
                }
            }
            #endregion

            #region js
            if (!md.P2.IsWhiteSpace())
            {
                // Splits on either separator, trims each entry and drops blank ones.
                List<string> rs2 = md.P2.Split(new char[] { Nlc.H, Ver.K }, TextMatchOptions.Ree).Select(p => p.Trim()).Where(p => !p.IsWhiteSpace()).ToList();
                rs.AddRange(rs2);
            }
            #endregion
            // Entries must match the Jpqc.Yz pattern and not be dropped by Tl. Hosts returned by
            // UrlHostRecorder.C are then left out.
            HashSet<string> hs1 = Tl(rs.Where(Ck).ToList());
            // With nothing left, Biz stays null and D reports false.
            if (hs1.Count == 0) return;
            HashSet<string> ifs = UrlHostRecorder.C();
            // Keys are handed over longest first, each mapped to false.
            Biz = new TrieTreeBiz<bool>(hs1.Where(p => !ifs.Contains(p)).ToList().OrderByDescending(p => p.Length).ToDict(p => p, p => false, true), true);
            M1 = md.P3;
            M2 = md.P4;

        }
        /// <summary>
        /// Built on the first Ck call and reused, because the pattern never changes.
        /// </summary>
        private static Regex Rg { get; set; }
        #endregion

        #region 辅助方法
        internal static bool Ck(string s)
        {
            if (s.IsWhiteSpace()) return false;
            if (Rg == null) Rg = new Regex(Tool.Models.Jpqc.Yz);
            return Rg.IsMatch(s);
        }
        /// <summary>
        /// Drops entries that WildcardRuleMatcher.A matches against the ThirdPartyHostPatterns.B list. The result has no
        /// duplicates.
        /// </summary>
        private static HashSet<string> Tl(List<string> rs)
        {
            List<KeyValue<string, bool>> kvs = ThirdPartyHostPatterns.B();
            List<string> rs2 = new List<string>();
            foreach (string url in rs)
            {
                if (WildcardRuleMatcher.IsContains(kvs, url)) continue;
                rs2.Add(url);
            }
            return rs2.ToHashSetNew();
        }
        #endregion

        #region 业务方法
        /// <summary>
        /// 常规替换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        internal static string B(string s, HostStripCancellation cts, ProgressReporter rpt = null)
        {
            // Uses whatever state the last call to A left.
            return OwnHostStripper.A(s, Biz, rpt, cts, M1, M2);
        }
        /// <summary>
        /// 从文档中移除所有配置中的链接
        /// </summary>
        /// <param name="doc"></param>
        internal static void C(ref HtmlDocument doc)
        {
            if (Hs == null) return;
            // The list is materialised before the loop, so removing nodes does not disturb
            // iteration.
            List<HtmlNode> nodes = doc.QuerySelectorAll(Blwm.So).ToList();
            if (!nodes.HasRow()) return;
            foreach (HtmlNode node in nodes)
            {
                string href = node.Attributes[Kpgq.F]?.Value;
                if (href.IsWhiteSpace()) continue;
                // An href that gives no Uri yields a null host and is skipped.
                string host = href.ToUri()?.Host;
                if (host.IsWhiteSpace()) continue;
                if (!Hs.Contains(host)) continue;
                node.Remove();
            }
        }
        #endregion

        #region 属性
        internal static bool D { get { return Biz != null; } }
        #endregion

    }
}
