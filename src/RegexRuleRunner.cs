/*
 * Applies lists of compiled regex rules to text. Rep chains replacements, and Rin wraps every
 * match in text taken from its rule. Gik builds a wrap rule from its raw entry, and Crq checks and
 * unquotes a candidate string before it is used.
 */
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    internal class RegexRuleRunner
    {
        internal static string Rep(string p, List<CompiledRegexReplacement> rs)
        {
            var s = p;
            foreach(var item in rs)
            {
                // Each replacement runs on the output of the previous one, so rule order matters,
                // and an empty list returns the input unchanged.
                s = item.R.Replace(s, item.A);
            }
            return s;
        }

        internal static string Rin(string p, List<RegexWrapRule> rs)
        {
            var kps = new List<KeyValuePair<string, string>>();
            foreach(var item in rs)
            {
                foreach(var mtv in item.R.Matches(p).Cast<System.Text.RegularExpressions.Match>()
                    .Select(mc => mc.Value).ToList())
                {
                    // Every match of every rule adds its own pair, so a value matched more than
                    // once, or by several rules, yields repeated pairs. Nnyi.A places the rule's A
                    // before the match and its B after it.
                    kps.Add(new KeyValuePair<string, string>(mtv, string.Format(Nnyi.A, item.A, mtv, item.B)));
                }
            }
            return p.ReplaceNew(true, kps.ToArray());
        }

        internal static RegexWrapRule Gik(RegexWrapRuleEntry item, System.Text.RegularExpressions.RegexOptions rop)
        {
            return new RegexWrapRule
            {
                R = new System.Text.RegularExpressions.Regex(item.A, rop),
                A = item.B,
                B = item.C
            };
        }

        /// <summary>
        /// Returns true with a cleaned value only when more than two characters remain. For
        /// example, "  ab  " trims to length 2 and is rejected.
        /// </summary>
        internal static bool Crq(string s, out string u)
        {
            if(s.IsWhiteSpace())
            {
                u = null;
                return false;
            }
            if(s.Trim().Length <= 2)
            {
                u = null;
                return false;
            }
            var ss = s.TrimQuotation();
            // Obc.Rq runs only when TrimQuotation changed nothing.
            if(s == ss)
            {
                ss = Obc.Rq(ss);
            }
            ss = ss.Trim();
            if(ss.Length <= 2)
            {
                u = null;
                return false;
            }
            u = ss;
            return true;
        }
    }
}
