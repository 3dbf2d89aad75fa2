/*
 * Loads configured link extraction rules and holds them in static fields for later readers.
 * CustomRegexLinkRules.A parses the C13 JSON text into entries. It splits them by their B value
 * into two compiled regex lists, exposed as P1 and P4. CustomSelectorLinkRules.A parses C12 into
 * CSS selector rules, exposed as B. Each A sets its fields to null first, so a call whose checks
 * fail also clears rules loaded earlier, and readers must treat null as having no rules.
 */
namespace Tool.Common
{
    using DwrUtility;
    using Tool.Models;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Linq;

    /// <summary>
    /// 链接提取
    /// </summary>
    internal class CustomRegexLinkRules
    {
        #region 链接提取_正则

        private static List<LinkExtractRegexRule> Pg { get; set; }

        private static List<LinkExtractRegexRule> Ig { get; set; }

        /// <summary>
        /// 链接提取
        /// </summary>
        internal static void A(Ttdw m)
        {
            Ig = null;
            Pg = null;
            if (!Gv.A19)
            {
                return;
            }
            string p = m.C13;
            if (p.IsWhiteSpace())
            {
                return;
            }
            List<RegexLinkRuleEntry> list = p.Tod<List<RegexLinkRuleEntry>>();
            if (!list.HasRow())
            {
                return;
            }
            // Only entries whose B is 1 go to P1 and only those whose B is 4 go to P4; entries
            // with any other B value are not kept.
            Pg = G(list, 1);
            Ig = G(list, 4);
        }

        private static List<LinkExtractRegexRule> G(List<RegexLinkRuleEntry> list, int n)
        {
            var t = list.Where(p => p.B == n).Select(p => new LinkExtractRegexRule
            {
                Reg = new Regex(p.A),
                Res = p.C
            }).ToList();
            // Returns null rather than an empty list when no entry has type n, so P1 and P4 are
            // either null or hold at least one rule.
            if (t.Count > 0)
            {
                return t;
            }
            return null;
        }

        internal static List<LinkExtractRegexRule> P1
        {
            get { return Pg; }
        }

        internal static List<LinkExtractRegexRule> P4
        {
            get { return Ig; }
        }

        #endregion
    }

    /// <summary>
    /// 链接提取
    /// </summary>
    internal class CustomSelectorLinkRules
    {
        #region 链接提取_css

        private static List<CssSelectorLinkRule> M { get; set; }

        /// <summary>
        /// 链接提取
        /// </summary>
        internal static void A(Ttdw m)
        {
            M = null;
            if (!Gv.A19)
            {
                return;
            }
            string p = m.C12;
            if (p.IsWhiteSpace())
            {
                return;
            }
            List<SelectorLinkRuleRow> list = p.Tod<List<SelectorLinkRuleRow>>();
            if (!list.HasRow())
            {
                return;
            }
            M = list.Select(q =>
            {
                // Selector is Fhkv.C formatted with A and B, and B is also kept separately as the
                // attribute to read.
                CssSelectorLinkRule d = new CssSelectorLinkRule
                {
                    Selector = string.Format(Fhkv.C, q.A, q.B),
                    Attribute = q.B,
                    Pre = q.C,
                    End = q.D,
                };
                // Replacement pairs are built only when both E and F are non-empty. F is split by
                // Gpr.Y, each piece is trimmed, and pieces failing HasValue are dropped. Each
                // remaining piece becomes a pair keyed by E. If no piece survives, Rpe is left
                // unset.
                if (!string.IsNullOrEmpty(q.E) && !string.IsNullOrEmpty(q.F))
                {
                    List<string> vs = q.F.Split(Gpr.Y, Vfv.X4, Vdu.D).Select(k => k.Trim()).Where(g => g.HasValue()).ToList();
                    if (vs.Count > 0)
                    {
                        d.Rpe = vs.Select(g => new DwrUtility.KeyValue(q.E, g)).ToList();
                    }
                }
                return d;
            }).ToList();
        }

        internal static List<CssSelectorLinkRule> B
        {
            get { return M; }
        }
        #endregion
    }
}
