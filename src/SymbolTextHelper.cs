using DwrUtility;
using DwrUtility.Randoms;
using Tool.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    internal class SymbolTextHelper
    {
        private static readonly Regex RegCom = new Regex(Du.Ea, TextMatchOptions.Sic);

        private static readonly Regex RegComIf = new Regex(Du.Xn, TextMatchOptions.Sic);

        private static readonly Regex RegRn = new Regex(Du.Om, TextMatchOptions.Sic);

        /// <summary>
        /// 制定符號 轉為unicode
        /// </summary>
        /// <param name="s"></param>
        /// <param name="cs"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        internal static string Re(string s, string cs, bool b)
        {
            List<char> chs = cs.ToCharArray().ToList();

            // With b set, Swk.A is dropped from cs so it stays unformatted and can serve as the
            // split separator below.
            if (b)
                chs.RemoveAll(p => p == Swk.A);

            List<string> lis = s.ToCharArray().Select(c => chs.Contains(c) ? string.Format(Uwue.Q5, c) : c.ToString()).ToList();

            if (!b)
                return string.Join("", lis);

            List<string> resultLis = string.Join("", lis).Split(Swk.A).Select(p => string.Format(Abfp.Fs, p)).ToList();

            return string.Join(Jtt.G, resultLis);
        }

        /// <summary>
        /// 制定符號 轉為unicode
        /// </summary>
        internal static string Rec(string s, string cs)
        {
            List<char> chs = cs.ToCharArray().ToList();

            List<string> lis = s.ToCharArray().Select(c => chs.Contains(c) ? string.Format(Qdom.Qm, c) : c.ToString()).ToList();

            return string.Join("", lis);
        }

        /// <summary>
        /// 清除符號
        /// </summary>
        internal static string C(string s)
        {
            // Null or whitespace input is returned unchanged.
            if (s.IsWhiteSpace())
                return s;

            MatchCollection mat = RegCom.Matches(s);

            List<string> lis = new List<string>();
            // Matches that also fit RegComIf are kept. Each removed match text is stripped
            // everywhere it occurs in s, not only where it matched.
            foreach (Match m in mat)
            {
                if (RegComIf.IsMatch(m.Value) == false)
                    lis.Add(m.Value);
            }

            foreach (string v in lis)
            {
                s = s.Replace(v, "");
            }

            return s;
        }

        /// <summary>
        /// 取出jmp裡面的特定位數
        /// </summary>
        internal static List<string> G(List<string> lis, int n)
        {
            // When n is at least the count, the same list instance is returned, duplicates
            // included.
            if (lis.Count <= n)
                return lis;

            HashSet<string> res = new HashSet<string>();

            // The target is capped at the distinct count so the loop can finish. For example, 10
            // entries with 3 distinct values and n = 5 give 3 results.
            int max = Math.Min(n, lis.Distinct().Count());

            // Random picks repeat until enough distinct values are held. The result has no defined
            // order.
            do
            {
                string str = lis.GetRandomRecord();

                res.Add(str);

            } while (res.Count < max);

            return res.ToList();
        }

        /// <summary>
        /// 傳回新聞標題數量
        /// </summary>
        internal static int Num(int v)
        {
            int n = 0;
            // Values 1 to 4 pass through, 5 gives a random count from RandomHelper.New(2, 5), and
            // anything else gives 0.
            switch (v)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    n = v;
                    break;
                case 5:
                    n = RandomHelper.New(2, 5);
                    break;
            }

            return n;
        }
    }
}
