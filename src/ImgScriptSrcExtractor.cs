/*
 * Pulls tag attribute values out of markup in two regex passes. Ga narrows the input to matching
 * fragments, and A1 then runs a list of attribute patterns over those fragments. A runs both
 * passes only for input of kind Lte.U, and only when the consistency check on two static arrays
 * passes. Duplicates are then removed by comparing both parts of each result. Both regex sets are
 * built lazily on first use and then reused for every later call.
 */
using DwrUtility;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    internal class ImgScriptSrcExtractor
    {
        internal static List<TagAttributeValue> A(string a, Lte le)
        {
            if(a == null)
            {
                return null;
            }
            if(le != Lte.U)
            {
                return null;
            }
            var b = Rjav.F;
            var c = Niqt.R;
            // Returns null, not an empty list, when either array is missing or too short, or when
            // the two compared elements differ.
            if (b == null || c == null || b.Length <= 7 || c.Length <= 13 || b[7] == null || b[7].Length <= 1 || b[7][1] != c[13])
            {
                return null;
            }
            // Two results count as the same when both A and B match under IsEquals, and the method
            // keeps only one of them.
            return A1(Ga(a)).ToDist((p, q) => p.A.IsEquals(q.A) && p.B.IsEquals(q.B)).ToList();
        }

        /// <summary>
        /// Combined fragment pattern, built on the first call to Ga.
        /// </summary>
        private static System.Text.RegularExpressions.Regex Ats { get; set; }

        internal static string Ga(string a)
        {
            if(Ats == null)
            {
                var ls = new List<string> { Vex.Ub };
                ls.AddRange(Hlrb.Gtr(Vms.Fs));
                // Vex.Ub and each pattern produced from Vms.Fs are joined with Jtt.G into a single
                // regex. Singleline lets "." cross line breaks, so one match can cover a
                // multi-line tag.
                Ats = new System.Text.RegularExpressions.Regex(ls.ToStr(Jtt.G),
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        | System.Text.RegularExpressions.RegexOptions.Singleline
                    );
            }
            var tpms = Ats.Matches(a);
            var tsb = new System.Text.StringBuilder();
            foreach(System.Text.RegularExpressions.Match tmc in tpms)
            {
                // Each fragment goes on its own line, so A1's patterns, which lack Singleline,
                // cannot match across two fragments.
                tsb.AppendLine(tmc.Value);
            }
            return tsb.ToString();
        }

        private static List<System.Text.RegularExpressions.Regex> Rls { get; set; }

        internal static List<TagAttributeValue> A1(string a)
        {
            var ret = new List<TagAttributeValue>();
            if(Rls == null)
            {
                // Unlike the patterns in AnchorLinkExtractor, these are compiled without Singleline, so "." stops
                // at line breaks.
                Rls = Hlrb.Gl(Vms.Dx).Select(rg => new System.Text.RegularExpressions.Regex(rg,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase)).ToList();
            }
            // Results come grouped by pattern, in list order, and within each pattern in match
            // order.
            foreach(var reg in Rls)
            {
                var tms = reg.Matches(a);
                foreach(System.Text.RegularExpressions.Match tm in tms)
                {
                    var t = Hlrb.Glp(tm);
                    // Hlrb.Glp may return null for a match it cannot convert, and those matches
                    // are skipped.
                    if(t != null)
                    {
                        ret.Add(t);
                    }
                }
            }
            return ret;
        }
    }
}
