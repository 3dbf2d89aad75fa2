using DwrUtility;
using DwrUtility.Randoms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    class BodySnippetInserter
    {
        private static bool M { get; set; }
        private static string Cd { get; set; }
        private static int Pg { get; set; }

        /// <summary>
        /// The snippet and its random code are picked once here, so every page receives the same
        /// Cd. M becomes true only after X11 parses.
        /// </summary>
        internal static void A(Ttdw m)
        {
            M = false;

            if (Gv.A19 == false)
                return;

            if (Sram.T(19) == false)
                return;

            if (m.X9 == false)
                return;

            if (m.X10.IsWhiteSpace() || File.Exists(m.X10) == false)
                return;

            var txt = File.ReadAllText(m.X10);

            if (txt.IsWhiteSpace())
                return;

            // Both Bgqb.Z and Tqxh.F5 become Xni.Ke before the text is split on Fekp.J.
            txt = txt.Replace(Bgqb.Z, Xni.Ke).Replace(Tqxh.F5, Xni.Ke).Trim();

            var ss = txt.Split(new string[] { Fekp.J }, StringSplitOptions.None)
                .Select(p => p.Trim())
                .ToList();

            if (ss.Count == 0)
                return;

            var i = RandomHelper.New(0, ss.Count);
            var t = string.Format(Quu.A, ss[i]);
            if (Cpe.Gnb(m.X11, out int t1, out int? t2) == false)
                return;

            M = true;

            var n1 = (t2 == null  ? t1 : RandomHelper.New(t1, (int)t2));
            var cd = RandomHelper.GetRandomString(n1, RandomEnum.NUMERIC, RandomEnum.ALPHABET_UPPER);

            Cd = t.Replace(Rxi.V4, cd);
            Pg = m.X12;
        }

        internal static string B(string html, bool hp)
        {
            if (M == false)
                return html;

            // With Pg equal to 1, only pages with hp set are changed.
            if (Pg == 1 && hp == false)
                return html;

            var sbs = new List<int>();
            var m1 = new Regex(Pzv.Um, TextMatchOptions.Sic).Match(html);

            if (m1.Success)
            {
                var i = html.IndexOf(m1.Value, StringComparison.Ordinal);
                if (-1 < i)
                {
                    var idx1 = i + m1.Value.Length;
                    sbs.Add(idx1);
                }
            }

            // This position goes first in the list. When it lies after the regex match, inserting
            // here leaves idx1 unchanged.
            var i2 = html.LastIndexOf(Flb.Os, StringComparison.OrdinalIgnoreCase);
            if (-1 < i2)
                sbs.Insert(0, i2);

            var sb = new StringBuilder(html);
            foreach (var sb1 in sbs)
                sb.Insert(sb1, Cd);

            return sb.ToString();
        }
    }
}
