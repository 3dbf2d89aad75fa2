using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    class CustomRegexLinkRewriter
    {
        static List<LinkRewriteRegexRule> PrimaryRules;

        static List<LinkRewriteRegexRule> SecondaryRules;

        internal static void A(Ttdw m)
        {
            // Both lists are cleared first, so a null C13 or a failed check makes B and C return
            // false.
            SecondaryRules = null;
            PrimaryRules = null;

            if (m?.C13 == null)
            {
                return;
            }

            var keys = Phjm.Gt;
            var chars = Tqsj.Pg;
            if (keys == null || chars == null || keys.Length <= 9 || chars.Length <= 15 || keys[9] == null || keys[9].Length <= 1 || keys[9][1] != chars[15])
            {
                return;
            }

            A1(m.C13);
        }

        internal static void A1(string jv)
        {
            if (jv.IsWhiteSpace())
            {
                return;
            }

            var list = DwrUtility.ObjectExt.Tod<List<RegexLinkRuleEntry>>(jv);
            if (!list.HasRow())
            {
                return;
            }

            // Rules with B of 1 drive B and rules with B of 4 drive C. Other values are ignored.
            var hl = BuildRules(list, 1);
            if (hl.HasRow())
            {
                PrimaryRules = hl;
            }

            var sdf = BuildRules(list, 4);
            if (sdf.HasRow())
            {
                SecondaryRules = sdf;
            }
        }

        /// <summary>
        /// Patterns that fail to compile are dropped silently. Null, not an empty list, comes back
        /// when nothing is left, and TryMatch treats that as no rules.
        /// </summary>
        static List<LinkRewriteRegexRule> BuildRules(List<RegexLinkRuleEntry> ls, int ty)
        {
            var bb = ls.Where(p => p.B == ty)
                       .ToList();
            if (!bb.HasRow())
            {
                return null;
            }

            var dd = bb.Select(p =>
                          {
                              try
                              {
                                  return new LinkRewriteRegexRule
                                  {
                                      R = new Regex(p.A),
                                      T = p.C
                                  };
                              }
                              catch
                              {
                                  return null;
                              }
                          })
                       .Where(p => p != null)
                       .ToList();
            return dd.Count != 0 ? dd : null;
        }

        /// <summary>
        /// Each found text is resolved against hu into a key. Only keys present in dict are
        /// replaced with the formatted file path and name. ns is null when nothing was replaced.
        /// </summary>
        internal static bool B(string s, string hu, Dictionary<string, StoredPageFile> dict, out string ns)
        {
            if (!TryMatch(s, PrimaryRules, out var lst))
            {
                ns = null;
                return false;
            }

            var uri = hu.ToUri();
            var builder = new StringBuilder(s);
            var has = false;
            // lst runs from the last start to the first, so each replacement leaves the offsets of
            // earlier ones valid.
            foreach (var m in lst)
            {
                var o = CommonExtensions.Tru(uri, m.B);
                if (!dict.TryGetValue(o, out var t))
                {
                    continue;
                }
                var to = string.Format(Lnzw.Ip, t.FilePath, t.FileName);
                builder.Remove(m.A, m.B.Length);
                builder.Insert(m.A, to);

                has = true;
            }
            ns = has ? builder.ToString() : null;
            return has;
        }

        internal static bool C(string s, string hu, Dictionary<string, DownloadedFileRecord> dict, out string ns)
        {
            if (!TryMatch(s, SecondaryRules, out var lst))
            {
                ns = null;
                return false;
            }

            var uri = hu.ToUri();
            var builder = new StringBuilder(s);
            var has = false;
            foreach (var m in lst)
            {
                var o = CommonExtensions.Tru(uri, m.B);
                if (!dict.TryGetValue(o, out var t))
                {
                    continue;
                }
                var to = string.Format(Lnzw.Ip, t.FilePath, t.FileName);
                builder.Remove(m.A, m.B.Length);
                builder.Insert(m.A, to);
                has = true;
            }
            ns = has ? builder.ToString() : null;
            return has;
        }

        static bool TryMatch(string s, List<LinkRewriteRegexRule> list, out List<RegexLinkMatch> ps)
        {
            if (list == null)
            {
                ps = null;
                return false;
            }

            var fd = G(s, list);
            if (fd.Count == 0)
            {
                ps = null;
                return false;
            }

            // Callers rely on this descending order for their right-to-left replacements.
            ps = fd.OrderByDescending(p => p.A)
                   .ToList();
            return true;
        }

        internal static List<RegexLinkMatch> G(string s, List<LinkRewriteRegexRule> list)
        {
            var lst = new List<RegexLinkMatch>();
            foreach (var item in list)
            {
                var mc = item.R.Matches(s);
                if (mc.Count == 0)
                {
                    continue;
                }
                foreach (Match match in mc)
                {
                    // Expands the rule's template from the match, then finds that text at or after
                    // the match start. For example, href="a.css" matched by href="([^"]+)" with
                    // template $1 gives a.css at index 6.
                    var vv = match.Result(item.T);
                    var ji = s.IndexOf(vv, match.Index, StringComparison.Ordinal);
                    // If the expanded text does not occur at or after the match start, the match
                    // is skipped.
                    if (ji <= -1)
                    {
                        continue;
                    }
                    var qi = new RegexLinkMatch
                    {
                        A = ji,
                        B = vv
                    };
                    lst.Add(qi);
                }
            }
            return lst;
        }
    }
}
