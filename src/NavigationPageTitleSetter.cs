/*
 * Keeps state for rewriting titles and meta data. A fills the phrase list L and creates the target
 * set U, C adds target URIs to U, and D rewrites only pages whose URI is in U. A must run first,
 * because B, C and D read what it leaves.
 */
using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    class NavigationPageTitleSetter
    {
        private static List<string> L { get; set; } // クリーン文字列リスト
        private static HashSet<string> U { get; set; } // ターゲットUri文字列ハッシュセット

        internal static void A(Ttdw a)
        {
            // Both are cleared first so that any early return below leaves the feature off, which
            // B and D treat as a signal to do nothing.
            L = null;
            U = null;

            if (a == null)
                return;

            if (a.X14 == false)
                return;

            if (a.X16.IsWhiteSpace())
                return;

            var ss = a.X16.Split(Zunn.V).Where(p => p.HasValue()).Select(p => p.Trim()).ToList();
            if (ss.Count == 0)
                return;

            if (Bnif.Dq == false)
                return;

            // When X15 is set, every phrase is passed through Tu before use.
            L = a.X15 ? ss.Select(p => p.Tu()).ToList() : ss;
            U = new HashSet<string>(TextMatchOptions.Sc);
        }

        internal static List<HtmlNode> B(ref HtmlDocument d, Uri u)
        {
            if (L == null)
                return null;

            var m1 = new PageUriDocument()
            {
                Uri = u,
                Doc = d,
            };
            var m2 = NavLinkFinder.A(m1);

            return m2.Select(g => g.Node).ToList();
        }

        internal static void C(List<string> us)
        {
            if (us.HasRow() == false)
                return;

            var p = Jckn.T;
            // URIs are recorded only while Jckn.T holds exactly Tszj.Z4 entries, and U must
            // already have been created by A.
            if (p == null || p.Count != Tszj.Z4)
                return;

            foreach (var u in us)
                U.Add(u);
        }

        internal static string D(string html, string u)
        {
            if (U == null || U.Contains(u) == false)
                return html;

            // Title, keywords and description each get their own random phrase from L, combined
            // with the existing value through the Kgm.Ax format.
            var t1 = html.GetHtmlTitle();
            var t2 = L.GetRandomRecord();
            html = html.SetHtmlTitle(string.Format(Kgm.Ax, t2, t1));

            var k1 = html.GetHtmlKeywords();
            var k2 = L.GetRandomRecord();
            html = html.SetHtmlKeywords(string.Format(Kgm.Ax, k2, k1));

            var d1 = html.GetHtmlDescription();
            var d2 = L.GetRandomRecord();
            html = html.SetHtmlDescription(string.Format(Kgm.Ax, d2, d1));

            return html;
        }
    }
}
