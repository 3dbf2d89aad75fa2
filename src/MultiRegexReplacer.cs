/*
 * Compiles regex replacement rules from the settings and applies them to text. A parses E2 and
 * builds every pattern with one shared set of options from E3, E4 and E5. It keeps only the rules
 * that compile. B hands the text and the rules to RegexRuleRunner.Rep.
 */
namespace Tool.Common
{
    using DwrUtility;
    using Tool.Models;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 多文本替换
    /// </summary>
    internal class MultiRegexReplacer
    {
        #region 多文本替换

        private static List<CompiledRegexReplacement> M { get; set; }

        /// <summary>
        /// 多文本替换
        /// </summary>
        internal static void A(Ttdw m)
        {
            M = null;
            if (!Gv.A19)
            {
                return;
            }
            if (!Sram.T(8))
            {
                return;
            }
            if (m.E2.IsWhiteSpace())
            {
                return;
            }
            List<RegexReplaceRule> p = m.E2.Tod<List<RegexReplaceRule>>();
            if (!p.HasRow())
            {
                return;
            }
            var ro = SiteCopyHelper.Gro(new RegexOptionFlags
            {
                A = m.E3,
                B = m.E4,
                C = m.E5,
            });
            List<CompiledRegexReplacement> rs = new List<CompiledRegexReplacement>();
            foreach (RegexReplaceRule rgv in p)
            {
                // A pattern that fails to compile is skipped without a message and the other rules
                // still load; if none compile, M stays null.
                try
                {
                    rs.Add(new CompiledRegexReplacement
                    {
                        R = new System.Text.RegularExpressions.Regex(rgv.A, ro),
                        A = rgv.B
                    });
                }
                catch (System.Exception)
                {
                }
            }
            if (rs.Count == 0)
            {
                return;
            }
            M = rs;
        }

        /// <summary>
        /// 多文本替换
        /// </summary>
        internal static string B(string s)
        {
            // Null text, or no loaded rules, returns the input as is.
            if (M == null || s == null)
            {
                return s;
            }
            return RegexRuleRunner.Rep(s, M);
        }
        #endregion
    }
}
