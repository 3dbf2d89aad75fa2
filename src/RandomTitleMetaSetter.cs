/*
 * Replaces a page's title, description and keywords with random lines from a configured file. A
 * loads the lines and count settings and sets M only when every check passes. B then builds the
 * three values through C for each page, and leaves pages alone while M is false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tool.Models;
using DwrUtility;
using DwrUtility.Randoms;

namespace Tool.Common
{
    class RandomTitleMetaSetter
    {
        private static bool M { get; set; }
        private static List<string> Rs { get; set; }
        private static Func<int> Tt { get; set; }
        private static Func<int> De { get; set; }
        private static Func<int> Ky { get; set; }
        private static int Pg { get; set; }
        private static bool Ec { get; set; }

        /// <summary>
        /// Lines are trimmed and de-duplicated with TextMatchOptions.So. Each count is fixed, or drawn anew per
        /// page when the setting gives a range.
        /// </summary>
        internal static void A(Ttdw m)
        {
            // Cleared first so that any early return leaves B returning pages unchanged.
            M = false;

            if (Gv.A19 == false)
                return;

            if (Sram.T(19) == false)
                return;

            if (m.X3 == false)
                return;

            if (m.X4.IsWhiteSpace() || File.Exists(m.X4) == false)
                return;

            var rs = File.ReadAllLines(m.X4)
                .Where(p => p.HasValue())
                .Select(p => p.Trim())
                .Distinct(TextMatchOptions.So)
                .ToList();

            if (rs.Count == 0)
                return;

            if (Cpe.Gnb(m.X5, out int t1, out int? t2) == false)
                return;

            if (Cpe.Gnb(m.X6, out int d1, out int? d2) == false)
                return;

            if (Cpe.Gnb(m.X7, out int k1, out int? k2) == false)
                return;

            M = true;
            Rs = rs;

            // With no upper bound the count is the fixed lower value. Otherwise a new count is
            // drawn from the range on each call.
            Tt = (t2 == null ? (Func<int>)(() => t1) : () => RandomHelper.New(t1, (int)t2));
            De = (d2 == null ? (Func<int>)(() => d1) : () => RandomHelper.New(d1, (int)d2));
            Ky = (k2 == null ? (Func<int>)(() => k1) : () => RandomHelper.New(k1, (int)k2));
            Pg = m.X8;
            Ec = m.X13;
        }

        internal static string B(string html, bool hp)
        {
            if (M == false)
                return html;

            // When Pg is 1, only pages with hp set are rewritten.
            if (Pg == 1 && hp == false)
                return html;

            var t = C(Tt(), " ");
            var d = C(De(), Jnca.Zd);
            var k = C(Ky(), Kfk.J);
            html = html.SetHtmlTdk(t, d, k);

            return html;
        }

        internal static string C(int n, string sp)
        {
            // The count is capped at the number of lines, and ObjectExt.Max(n, 100) bounds the
            // number of draws. Repeated indexes are dropped, so fewer than n lines can come back
            // when the draws run out.
            n = Math.Min(n, Rs.Count);
            var c = ObjectExt.Max(n, 100);

            var ds = new HashSet<int>();
            var ss = new List<string>();

            for (var i = 0; i < c; i++)
            {
                var d = RandomHelper.New(0, Rs.Count);

                if (ds.Add(d))
                    ss.Add(Rs[d]);

                if (n <= ds.Count)
                    break;
            }

            var s = ss.ToStr(sp);

            // With Ec set, the joined text goes through Tu.
            if (Ec == false)
                return s;

            return s.Tu();
        }
    }
}
