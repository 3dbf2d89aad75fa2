/*
 * Holds static state shared across the tool and exposes Ua, which turns the C.A11 text into
 * key/value pairs.
 */
using DwrUtility;

using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    internal class Ind
    {
        internal static Ttdw C { get; set; } = new Ttdw();
        /// <summary>
        /// Ua is rebuilt on each read, so callers get a new list every time. A null result means
        /// Gv.A19 is off or A11 is blank. That differs from the empty list returned when no piece
        /// holds a valid pair.
        /// </summary>
        internal static List<KeyValue> Ua
        {
            get
            {
                if (!Gv.A19)
                {
                    return null;
                }
                string rel = Ind.C.A11;
                if (rel.IsWhiteSpace())
                {
                    return null;
                }
                List<string> lss = rel.Split(new char[] { Nlc.H, Ver.K }, TextMatchOptions.Ree).ToList();
                List<KeyValue> rs = new List<KeyValue>();
                foreach (var ls in lss)
                {
                    // Each piece is split at the first Swk.A only, so a value may itself contain
                    // that character. Pieces without it, or with a blank key or value, are
                    // skipped, and duplicate keys are kept.
                    int index = ls.IndexOf(Swk.A);
                    if (index > -1)
                    {
                        string k = ls.Substring(0, index);
                        string v = ls.Substring(index + 1, ls.Length - index - 1);
                        if (!k.IsWhiteSpace() && !v.IsWhiteSpace())
                        {
                            rs.Add(new KeyValue() { Key = k, Value = v });
                        }
                    }
                }
                return rs;
            }
        }
        internal static string A { get; set; }

        internal static string B { get; set; }

        internal static D2 Rm { get; set; } = new D2();
        internal static string Sd { get; set; }
        internal static List<string> Hts { get; set; } = new List<string>();
        /// <summary>
        /// Unlike Hts, Hs has no initializer and stays null until assigned.
        /// </summary>
        internal static HashSet<string> Hs { get; set; }
        public static string Hu { get; set; }
    }
}
