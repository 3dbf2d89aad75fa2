/*
 * Loads regex rules from the E6 settings text and applies them to text through RegexRuleRunner. A
 * parses E6 into entries and builds each one with RegexRuleRunner.Gik, using options from E7, E8
 * and E9. It keeps the list only if at least one rule was built. B hands the text and that list to
 * RegexRuleRunner.Rin.
 */
namespace Tool.Common
{
    using DwrUtility;
    using System.Collections.Generic;
    using Tool.Models;

    /// <summary>
    /// 删除标签
    /// </summary>
    internal class RegexTagRemover
    {
        #region 删除标签

        private static List<RegexWrapRule> M { get; set; }

        /// <summary>
        /// 删除标签
        /// </summary>
        internal static void A(Ttdw m)
        {
            M = null;
            if (!Gv.A19)
            {
                return;
            }
            if (!Sram.T(9))
            {
                return;
            }
            if (m.E6.IsWhiteSpace())
            {
                return;
            }
            List<RegexWrapRuleEntry> p = m.E6.Tod<List<RegexWrapRuleEntry>>();
            if (!p.HasRow())
            {
                return;
            }
            // One options value, built from E7, E8 and E9, is shared by every rule.
            System.Text.RegularExpressions.RegexOptions ro = SiteCopyHelper.Gro(new RegexOptionFlags
            {
                A = m.E7,
                B = m.E8,
                C = m.E9
            });
            List<RegexWrapRule> list = new List<RegexWrapRule>();
            foreach (RegexWrapRuleEntry rgz in p)
            {
                // A rule that RegexRuleRunner.Gik cannot build is skipped and the others still load. If none
                // load, M stays null.
                try
                {
                    list.Add(RegexRuleRunner.Gik(rgz, ro));
                }
                catch (System.Exception)
                {
                }
            }
            if (list.Count == 0)
            {
                return;
            }
            M = list;
        }

        internal static string B(string s)
        {
            // Null text, or no loaded rules, returns the input unchanged.
            if (M == null || s == null)
            {
                return s;
            }
            return RegexRuleRunner.Rin(s, M);
        }

        #endregion
    }
}
