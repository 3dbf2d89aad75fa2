using DwrUtility;
using DwrUtility.Agorithm;
using DwrUtility.Strings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    class OwnHostStripper
    {
        private static PositionLeftMatchStopBiz Cs { get; set; }
        private static PositionRightMatchStopBiz Rs { get; set; }

        internal static void I()
        {
            // Each matcher is built once and reused by later calls. Cs stops the leftward scan at
            // any Njcam.U character or at the two extra strings, and Rs checks what may follow a
            // keyword.
            if (Cs == null)
            {
                var hs = Njcam.U.ToHashSetNew();
                var biz = new PositionLeftMatchStopBiz();
                foreach (var h in hs)
                    biz.Insert(h.ToString());
                biz.Insert(Iosb.Xb);
                biz.Insert(Dmcs.J9);

                Cs = biz;
            }

            if (Rs == null)
            {
                var hs = Pycg.A5.ToHashSetNew();
                var biz = new PositionRightMatchStopBiz();
                foreach (var h in hs)
                    biz.Insert(h.ToString());

                Rs = biz;
            }
        }

        /// <summary>
        /// Returns s unchanged when ttb is null, and an empty string for whitespace. When b1 is
        /// false, ranges whose keys SpanOverlapFilter.A reports are kept in the text. When b2 is true, the spans
        /// found by NewUrlBaseInserter.A are rewritten afterwards.
        /// </summary>
        internal static string A(string s, TrieTreeBiz<bool> ttb, ProgressReporter rpt, HostStripCancellation cts, bool b1, bool b2)
        {
            if (ttb == null)
                return s;

            if (s.IsWhiteSpace())
                return string.Empty;

            var ps = ttb.GetPosition(s);
            if (0 < ps.Count)
            {
                var kps = new List<KeyValue<int, int>>();
                var ss = ps.GroupBy(p => p.Keyword, p => p, (m, rs) => new
                {
                    m,
                    rs,
                }).ToList();

                foreach (var w in ss)
                {
                    // Cancellation is polled once per keyword group, and only when a reporter is
                    // given. Ranges already gathered are still removed after a break.
                    if (rpt != null)
                        if(cts.Cc())
                            break;

                    var r = w.rs.ToList();
                    Dl(s, r, ref kps);
                }

                if (b1 == false)
                {
                    var ts = NewUrlCallFinder.A<bool>(s);
                    // Ranges are dropped by start key, so every range with an overridden start
                    // goes.
                    var bks = SpanOverlapFilter.ChineseOverride(kps, ts);
                    if (0 < bks.Count)
                    {
                        var hs = bks.Select(p => p.Key).ToHashSetNew();
                        kps.RemoveAll(p => hs.Contains(p.Key));
                    }
                }

                if (0 < kps.Count)
                {
                    // Removing from the highest start down keeps the lower start indexes valid
                    // while the builder shrinks.
                    var rms = kps.OrderByDescending(p => p.Key).ToList();
                    var sb = new StringBuilder(s);
                    foreach (var rm in rms)
                        sb.Remove(rm.Key, rm.Value);

                    s = sb.ToString();
                }
            }

            if (b2)
            {
                var d = NewUrlBaseInserter.A(s);
                if (0 < d.Count)
                {
                    var z = new ReplaceBiz(s, true);
                    z.Replace(d.ToArray());
                    s = z.GetResult();
                }
            }

            return s;
        }

        private static void Dl(string s, List<PositionKeywordModel<bool>> pks, ref List<KeyValue<int, int>> rms)
        {
            var bs = Pre();
            var rs = new List<KeyValue<int, int>>();

            foreach (var r in pks)
            {
                var k = r.Keyword;
                var p1 = r.Position;
                var p2 = p1 + k.Length;
                // A hit running past the end is ignored. A hit ending exactly at the end is kept,
                // with no trailing extension.
                if (s.Length < p2)
                    continue;

                var pl = 0;
                if (s.Length > p2)
                {
                    var e = s[p2];
                    // After Huvz.N, the following characters between Xuhy.N and Juwz.I join the
                    // removal. For a keyword at 20 of length 8 followed by Huvz.N and three such
                    // characters, pl is 4 and the range is (20, 12). Any other next character must
                    // match Rs, or the hit is skipped.
                    if (e == Huvz.N)
                    {
                        var c = 1;
                        for (var i = p2 + 1; i < s.Length; i++)
                        {
                            var e1 = s[i];
                            if (e1 < Xuhy.N || Juwz.I < e1)
                                break;

                            c++;
                        }
                        pl = c;
                        p2 = p2 + pl;
                    }
                    else if (Rs.Match(s, p2) == false)
                    {
                        continue;
                    }

                    R(s, ref p2, ref pl);
                }

                var cs = new List<char>();
                // Collects up to 19 characters to the left, stopping where Cs matches or at the
                // start of the string.
                for (var j = p1 - 1; 0 <= j; j--)
                {
                    var c = s[j];
                    if (Cs.Match(s, j))
                        break;

                    cs.Add(c);
                    if (18 < cs.Count)
                        break;
                }

                cs.Reverse();
                var left = cs.ToStr("");
                // An empty left side removes only the keyword, and a left side equal to a prefix
                // from Pre is removed with it. Otherwise the first prefix the set yields that ends
                // the left text is removed. When no prefix fits, the hit stays.
                if (left == "")
                {
                    rs.Add(new KeyValue<int, int>(p1, k.Length + pl));
                }
                else if (bs.Contains(left))
                {
                    rs.Add(new KeyValue<int, int>(p1 - left.Length, left.Length + k.Length + pl));
                }
                else
                {
                    var suf = bs.FirstOrDefault(p => left.IsEndsWith(p));
                    if (suf != null)
                    {
                        rs.Add(new KeyValue<int, int>(p1 - suf.Length, suf.Length + k.Length + pl));
                    }
                }
            }

            if (0 < rs.Count)
                rms.AddRange(rs);
        }

        private static void R(string s, ref int start, ref int pl)
        {
            if (s.Length <= start)
                return;

            var ch = s[start];

            // A Ubqo.N Znwd.R Ubqo.N Znwd.R sequence extends the range by two, covering its first
            // pair only. A doubled Znwd.R extends it by one.
            if (ch == Ubqo.N)
            {
                if (s.Length > start + 3)
                {
                    if (s[start + 1] == Znwd.R && s[start + 2] == Ubqo.N && s[start + 3] == Znwd.R)
                    {
                        pl += 2;
                        start += 2;
                        return;
                    }
                }
            }
            else if (ch == Znwd.R)
            {
                if (s.Length > start + 1)
                {
                    if (s[start + 1] == Znwd.R)
                    {
                        pl += 1;
                        start += 1;
                        return;
                    }
                }
            }
        }

        private static HashSet<string> Ps { get; set; }

        internal static HashSet<string> Pre() 
        {
            // Built on first use and cached for all later calls.
            if (Ps != null)
                return Ps;

            Ps = new HashSet<string>()
            {
                Qop.W,
                Yacq.F,
                Ktz.C,
                Boqw.V,
                Egug.G,
                Bfao.J,
                Vief.S,
                Husc.E,
                Bgas.J,
                Tlct.I7,
                Xnfc.D,
            }.ToHashSetNew();

            return Ps;
        }
    }
}
