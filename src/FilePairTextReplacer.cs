/*
 * Loads pairs of word-list files and applies them as text replacements, and converts such pairs to
 * and from an editable text form. A reads each configured file pair into line lists. Only when
 * every check passes does it store them in M, with the count Q6 in N. B then runs SiteCopyHelper.H
 * once per pair in list order. Tm parses text into validated file pairs through a
 * LineGroupSplitter using groups of two items and one separator. Ts writes pairs back with the
 * same splitter settings.
 */
namespace Tool.Common
{
    using DwrUtility;
    using Tool.Models;
    using RestSharp;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 网页替换
    /// </summary>
    internal class FilePairTextReplacer
    {
        #region 文本替换

        private static List<ReplacementWordLists> M { get; set; }

        /// <summary>
        /// Items per group: the first and second file path of a pair.
        /// </summary>
        private static int G {get;set;} = 2;

        /// <summary>
        /// Separator items written after each group, and skipped between groups when parsing.
        /// </summary>
        private static int R {get;set;} = 1;

        private static int N { get; set; }

        /// <summary>
        /// 文本替换
        /// </summary>
        internal static void A(Ttdw md)
        {
            // Both are cleared first, so any failed check below leaves B returning its input
            // unchanged.
            M = null;
            N = 0;
            if (!Gv.A19)
            {
                return;
            }
            if (!md.Q4)
            {
                return;
            }
            if (!md.Q5.HasRow())
            {
                return;
            }
            // A pair is dropped if either file is missing or either file has no line passing
            // HasValue; the remaining pairs are still used. Lines are read as UTF-8.
            List<ReplacementWordLists> ts = md.Q5.Select(p =>
            {
                if (!File.Exists(p.A) || !File.Exists(p.B))
                {
                    return null;
                }
                List<string> t1 = File.ReadLines(p.A, Encoding.UTF8).Where(g => g.HasValue()).ToList();
                List<string> t2 = File.ReadLines(p.B, Encoding.UTF8).Where(g => g.HasValue()).ToList();
                if (t1.Count == 0 || t2.Count == 0)
                {
                    return null;
                }
                return new ReplacementWordLists
                {
                    A = t1,
                    B = t2,
                };
            }).Where(p => p != null).ToList();
            if (ts.Count == 0)
            {
                return;
            }
            // Q6 is passed to SiteCopyHelper.H as N and must be at least 1.
            if (md.Q6 < 1)
            {
                return;
            }
            // If Lix.A15 is set, Sg.Pl is logged and nothing is loaded.
            if (Lix.A15)
            {
                Loh.Log(Sg.Pl);
                return;
            }
            Ckx ck = new Ckx();
            ck.M = Yixu.A7;
            string[] keys = Kvs.A8;
            char[] hash = ck.M.ToMd5().ToArray();
            // A character from an entry of Kvs.A8 must equal a character of the MD5 text of
            // Yixu.A7, at indexes built from Ns fields. If they differ, Sg.Ys is logged and
            // nothing is loaded.
            if (keys[Ns.O + Ns.E].Substring(Ns.I, Ns.I) != hash[Ns.O + Ns.E + Ns.T].ToString())
            {
                Loh.Log(Sg.Ys);
                return;
            }
            // M and N are only set here, together, after every check has passed.
            M = ts;
            N = md.Q6;
        }

        internal static string B(string s)
        {
            #region 配置文本替换
            if (M == null)
            {
                return s;
            }
            foreach (ReplacementWordLists kv in M)
            {
                // Each pair works on the output of the previous pair, so the order of M matters.
                s = SiteCopyHelper.H(s, kv.A, kv.B, N);
            }
            #endregion
            return s;
        }

        #endregion

        #region 配置文本替换

        /// <summary>
        /// 配置文本替换
        /// </summary>
        internal static List<Brm> Tm(string s, out List<string> msgs)
        {
            // Example: items A, B, blank, C, D give groups [A,B] and [C,D]. Each group is checked
            // in order. The first failing check for a group adds one message, numbered by the
            // group's 1-based position, and the group is skipped.
            LineGroupSplitter we = new LineGroupSplitter(G, R);
            var ls = we.Tm(s, out msgs);
            // When no complete pair is found, the messages from LineGroupSplitter are dropped along with the
            // result.
            if (!ls.HasRow())
            {
                msgs = null;
                return null;
            }
            List<Brm> list = new List<Brm>();
            int n = 0;
            foreach (string[] n1 in ls)
            {
                n++;
                if (n1.Length != G)
                {
                    string msg = string.Format(So.Sd, n);
                    msgs.Add(msg);
                    continue;
                }
                // Both paths must name existing files whose extension equals Nz.Uk. The first path
                // is checked fully before the second. So.Oo or So.Vg in the message tells which
                // path failed.
                if (n1[0].IsWhiteSpace() || !File.Exists(n1[0]))
                {
                    string msg = string.Format(So.Bs, n, So.Oo);
                    msgs.Add(msg);
                    continue;
                }
                if (!Path.GetExtension(n1[0]).IsEquals(Nz.Uk))
                {
                    string msg = string.Format(So.Yn, n, So.Oo);
                    msgs.Add(msg);
                    continue;
                }
                if (n1[1].IsWhiteSpace() || !File.Exists(n1[1]))
                {
                    string msg = string.Format(So.Bs, n, So.Vg);
                    msgs.Add(msg);
                    continue;
                }
                if (!Path.GetExtension(n1[1]).IsEquals(Nz.Uk))
                {
                    string msg = string.Format(So.Yn, n, So.Vg);
                    msgs.Add(msg);
                    continue;
                }
                Brm kv = new Brm
                {
                    A = n1[0],
                    B = n1[1],
                };
                list.Add(kv);
            }
            // Returns null, not an empty list, when every group failed; msgs then still holds the
            // reasons.
            if (list.Count == 0)
            {
                return null;
            }
            return list;
        }

        internal static string Ts(List<Brm> rs)
        {
            // Null in gives null out, unlike LineGroupSplitter.Ts, which returns an empty string for an empty
            // list.
            if (rs == null)
            {
                return null;
            }
            // Each pair becomes a two-item group, matching the G and R that Tm uses to parse.
            LineGroupSplitter au = new LineGroupSplitter(G, R);
            return au.Ts(rs.Select(p => new string[]
            {
                p.A,
                p.B
            }).ToList());
        }
        #endregion
    }
}
