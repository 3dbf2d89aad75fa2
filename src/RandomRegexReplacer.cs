/*
 * Replaces regex matches in text with lines picked at random from a file. A reads patterns from
 * E13 and replacement lines from the file named by E14. It joins the patterns into one Regex with
 * options from E10, E11 and E12, and picks a replace function by E16. B calls that function. Gr
 * and Rt can also check configuration text on their own, returning a message instead of throwing.
 */
namespace Tool.Common
{
    using DwrUtility;
    using DwrUtility.Randoms;
    using Tool.Models;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System;
    using System.Linq;

    /// <summary>
    /// 正则替换
    /// </summary>
    internal class RandomRegexReplacer
    {
        #region 正则替换_随机

        private static Regex R { get; set; }

        private static List<string> Ts { get; set; }

        /// <summary>
        /// C0 or C1, chosen by Gm. A does not reset it, but B only calls it while R is set, and R
        /// is set together with F.
        /// </summary>
        private static System.Func<string, Regex, List<string>, string> F { get; set; }

        /// <summary>
        /// 正则替换
        /// </summary>
        internal static void A(Ttdw md)
        {
            R = null;
            Ts = null;
            string[] keys = Ejei.A7;
            char[] chars = Wjkh.On;
            // Loading needs the character at index 1 of keys[12] to equal chars[18]; the null and
            // length checks before it keep that indexing in range.
            if (keys == null || chars == null || keys.Length <= 12 || chars.Length <= 18 || keys[12] == null || keys[12].Length <= 1 || keys[12][1] != chars[18])
            {
                return;
            }
            if (!Sram.T(16))
            {
                return;
            }
            if (!md.E15)
            {
                return;
            }
            if (md.E13.IsWhiteSpace())
            {
                return;
            }
            // Any invalid pattern in E13 stops the load. The message outputs of Gr and Rt are not
            // used here.
            if (!Gr(md.E13, out var tap, out var tls))
            {
                return;
            }
            if (md.E14.IsWhiteSpace() || !System.IO.File.Exists(md.E14))
            {
                return;
            }
            // Rt keeps every line of the file, empty lines included, so an empty line can be
            // picked as a replacement.
            if (!Rt(md.E14, out var rs, out tls))
            {
                return;
            }
            RegexOptionFlags gs = new RegexOptionFlags()
            {
                A = md.E10,
                B = md.E11,
                C = md.E12
            };
            R = Gr(tap, gs);
            F = Gm(md.E16);
            Ts = rs;
        }

        /// <summary>
        /// 正则替换
        /// </summary>
        internal static string B(string s)
        {
            if (R == null)
            {
                return s;
            }
            return F(s, R, Ts);
        }
        #endregion
        #region 正则替换_固定

        #region 私有方法

        internal static Regex Gr(List<string> rs, RegexOptionFlags pc)
        {
            RegexOptions op = SiteCopyHelper.Gro(pc);
            // All patterns are joined with Xpnk.H into one pattern compiled with the shared
            // options.
            return new Regex(string.Join(Xpnk.H, rs), op);
        }

        internal static System.Func<string, Regex, List<string>, string> Gm(int tp)
        {
            // Any value other than 1 selects C0.
            if (tp == 1)
            {
                return C1;
            }
            return C0;
        }

        private static string C0(string p, Regex reg, List<string> ts)
        {
            // One line is picked per call, so every match in the text gets the same replacement.
            int n = RandomHelper.New(ts.Count);
            string rs = ts[n];
            return reg.Replace(p, rs);
        }

        private static string C1(string p, Regex reg, List<string> ts)
        {
            // Regex.Split gives the pieces between matches, plus captured group text if the
            // pattern has groups. Each piece after the first gets its own random line in front.
            // Example: a1b1c split on 1 gives a, b, c, and the result is a X b Y c, with X and Y
            // drawn separately.
            var ms = reg.Split(p);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool f = false;
            foreach (string str in ms)
            {
                if (f)
                {
                    int n = RandomHelper.New(ts.Count);
                    string rs = ts[n];
                    sb.Append(rs);
                }
                else
                {
                    f = true;
                }
                sb.Append(str);
            }
            return sb.ToString();
        }

        #endregion

        #region 配置

        /// <summary>
        /// 配置正则
        /// </summary>
        internal static bool Gr(string regTxt, out List<string> regs, out string msg)
        {
            regs = null;
            msg = null;
            List<string> list1 = regTxt.Split(new char[] { Ver.K },
                TextMatchOptions.Ree)
                .Where(p => p.HasValue()).ToList();
            List<string> list2 = new List<string>();
            foreach (string p in list1)
            {
                try
                {
                    // Each pattern is compiled only to test it. Every failing pattern is
                    // collected, so the message lists all of them, joined by Ss.Cs.
                    _ = new Regex(p);
                }
                catch (Exception)
                {
                    list2.Add(p);
                }
            }
            if (list2.Count > 0)
            {
                msg = string.Format(Ss.Ps, string.Join(Ss.Cs, list2));
                return false;
            }
            // regs is set only on success; on failure it stays null.
            regs = list1;
            return true;
        }

        /// <summary>
        /// 配置替换
        /// </summary>
        internal static bool Rt(string ph, out List<string> rs, out string msg)
        {
            if (ph.IsWhiteSpace())
            {
                msg = Ss.Kc;
                rs = null;
                return false;
            }
            // Unlike A, this does not check that the file exists, and ReadAllLines throws if it is
            // missing; A checks File.Exists before calling it.
            rs = System.IO.File.ReadAllLines(ph, System.Text.Encoding.UTF8).ToList();
            msg = null;
            return true;
        }

        #endregion
        #endregion
    }
}
