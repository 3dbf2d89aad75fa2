using DwrUtility;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    internal class AnchorLinkExtractor
    {
        /// <summary>
        /// Same two-pass extraction as ImgScriptSrcExtractor.A, but accepts only Lte.X and uses its own pattern
        /// sources.
        /// </summary>
        internal static List<TagAttributeValue> A(string a, Lte le)
        {
            if(a == null)
            {
                // Null text, any other mode, or a failed check below all give null, not an empty
                // list.
                return null;
            }
            if(le != Lte.X)
            {
                return null;
            }
            var b = Qauv.Rn;
            var c = Xskt.X;
            // Only one character from each static array is compared and they must be equal; a
            // short or null array also gives null.
            if (b == null || c == null || b.Length <= 8 || c.Length <= 14 || b[8] == null || b[8].Length <= 1 || b[8][1] != c[14])
            {
                return null;
            }
            // Duplicates with equal A and B under IsEquals are removed after extraction.
            return A1(Ga(a)).ToDist((p, q) => p.A.IsEquals(q.A) && p.B.IsEquals(q.B)).ToList();
        }

        private static System.Text.RegularExpressions.Regex Ats { get; set; }

        internal static string Ga(string a)
        {
            if(Ats == null)
            {
                // The combined pattern is built on the first call and kept for the life of the
                // process.
                var ls = new List<string> { Vex.Jv };
                ls.AddRange(Hlrb.Gtr(Vms.Wz));
                Ats = new System.Text.RegularExpressions.Regex(ls.ToStr(Jtt.G),
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        | System.Text.RegularExpressions.RegexOptions.Singleline
                    );
            }
            var tpms = Ats.Matches(a);
            var tsb = new System.Text.StringBuilder();
            foreach(System.Text.RegularExpressions.Match tmc in tpms)
            {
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
                // Compiled with Singleline, so a pattern can match across line breaks in the text
                // Ga returns.
                Rls = Hlrb.Gl(So.Sx).Select(rg => new System.Text.RegularExpressions.Regex(rg,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        | System.Text.RegularExpressions.RegexOptions.Singleline
                    )).ToList();
            }
            foreach(var reg in Rls)
            {
                var tms = reg.Matches(a);
                foreach(System.Text.RegularExpressions.Match tm in tms)
                {
                    var t = Hlrb.Glp(tm);
                    if(t != null)
                    {
                        // Entries whose B starts with Vex.Vk are dropped here, on top of the null
                        // check.
                        if(!t.B.IsStartsWith(Vex.Vk))
                        {
                            ret.Add(t);
                        }
                    }
                }
            }
            return ret;
        }
    }
}
