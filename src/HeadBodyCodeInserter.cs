/*
 * Holds header and body texts in static state and inserts them into page text at positions found
 * by scanning for configured markers. A resets the state and calls Ai only when a character
 * comparison between two arrays holds. Ai fills V from the header and body text that
 * SiteCopyHelper.Gtm returns, or else from settings E31 to E37, and copies m.E44 into M. B reads V
 * and M, gets offsets from HeadBodyPositionFinder.A and inserts each text at its offset. A or Ai
 * must run before B, and every later call to B shares the loaded state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class HeadBodyCodeInserter
    {
        /// <summary>
        /// The seven texts to insert, or null when none of them has content. While it is null, B
        /// returns its input unchanged.
        /// </summary>
        private static HeadBodyInsertTexts V { get; set; }
        /// <summary>
        /// Copied from m.E44 by Ai and reset to -1 by A. When it is 0, B inserts only for calls
        /// whose b is true.
        /// </summary>
        private static int M { get; set; }
        internal static void A(Ttdw m, string url)
        {
            // The state is reset before the check, so a failed check leaves nothing from an
            // earlier load and B becomes a no-op.
            V = null;
            M = -1;
            // The condition is false when either array is null, too short, or has a null or
            // one-character entry at index 8. It is true only when Qauv.Rn[8][1] equals
            // Xskt.X[14].
            if (!(Qauv.Rn != null && Xskt.X != null && Qauv.Rn.Length > 8 && Xskt.X.Length > 14 && Qauv.Rn[8] != null && Qauv.Rn[8].Length > 1 ? Qauv.Rn[8][1] == Xskt.X[14] : false))
            {
                return;
            }

            Ai(m, url);
        }

        /// <summary>
        /// Ai does not clear V itself. When neither source has content, V keeps whatever A left
        /// there, which is null.
        /// </summary>
        internal static void Ai(Ttdw m, string url)
        {
            Tdm qe = SiteCopyHelper.Gtm(m, url, out bool ok);
            bool has = false;
            if (ok && qe != null)
            {
                // Header and body text from SiteCopyHelper.Gtm takes precedence over settings E30 to E37.
                has = qe.Hd.HasValue() || qe.Bd.HasValue();
            }

            // has is false when Gtm fails or returns null. In that case the settings branch is
            // used, but only if m.E30 is set.
            if (has)
            {
                // The text is split on Swk.A and each part is trimmed. Header parts 0 to 3 fill A
                // to D and body parts 0 to 2 fill E to G. For example, a header with two
                // separators gives three parts, so A, B and C are set, D is null and any extra
                // parts are ignored.
                List<string> hd = qe.Hd.HasValue() ? qe.Hd.Split(new char[] { Swk.A }).Select(p => p.Trim()).ToList() : new List<string>();
                List<string> bd = qe.Bd.HasValue() ? qe.Bd.Split(new char[] { Swk.A }).Select(p => p.Trim()).ToList() : new List<string>();
                // A1 turns an all-whitespace set into null, so V is null unless at least one text
                // has content.
                V = A1(new HeadBodyInsertTexts
                {
                    A = G(hd, 0),
                    B = G(hd, 1),
                    C = G(hd, 2),
                    D = G(hd, 3),
                    E = G(bd, 0),
                    F = G(bd, 1),
                    G = G(bd, 2)
                });
            }
            else if (m.E30)
            {
                V = A1(new HeadBodyInsertTexts
                {
                    A = m.E31,
                    B = m.E32,
                    C = m.E33,
                    D = m.E34,
                    E = m.E35,
                    F = m.E36,
                    G = m.E37
                });
            }

            // M is taken from m.E44 whichever source supplied the texts, including when V stays
            // null.
            M = m.E44;
        }

        /// <summary>
        /// A1 returns m as soon as any of the seven texts is not whitespace. It returns null only
        /// when every text is whitespace.
        /// </summary>
        private static HeadBodyInsertTexts A1(HeadBodyInsertTexts m)
        {
            if (!m.A.IsWhiteSpace() || !m.B.IsWhiteSpace())
            {
                return m;
            }
            if (!m.C.IsWhiteSpace() || !m.D.IsWhiteSpace())
            {
                return m;
            }
            if (!m.E.IsWhiteSpace())
            {
                return m;
            }
            if (!m.F.IsWhiteSpace() || !m.G.IsWhiteSpace())
            {
                return m;
            }

            return null;
        }

        /// <summary>
        /// G returns the element at i, or null when the list is too short. For example, a list of
        /// two parts with i = 2 gives null.
        /// </summary>
        private static string G(List<string> a, int i)
        {
            if (a.Count <= i)
            {
                return null;
            }
            return a[i];
        }

        /// <summary>
        /// メタ情報
        /// </summary>
        internal static string B(string s, bool b)
        {
            // With nothing loaded, the text passes through untouched.
            if (V == null)
            {
                return s;
            }
            // When M is 0, only calls that pass b = true get insertions.
            if (M == 0 && !b)
            {
                return s;
            }

            // Only positions that HeadBodyPositionFinder.A found (above -1) and that have a value are used. V.E goes
            // at k.F, and k.E is never an insertion point.
            HeadBodyPositions k = HeadBodyPositionFinder.A(s);

            // Each entry pairs an offset into the original s with the text to insert there.
            List<KeyValue<int, string>> ls = new List<KeyValue<int, string>>();
            if (k.A > -1 && V.A.HasValue())
            {
                ls.Add(new KeyValue<int, string>(k.A, V.A));
            }
            if (k.B > -1 && V.B.HasValue())
            {
                ls.Add(new KeyValue<int, string>(k.B, V.B));
            }
            if (k.C > -1 && V.C.HasValue())
            {
                ls.Add(new KeyValue<int, string>(k.C, V.C));
            }
            if (k.D > -1 && V.D.HasValue())
            {
                ls.Add(new KeyValue<int, string>(k.D, V.D));
            }
            if (k.F > -1 && V.E.HasValue())
            {
                ls.Add(new KeyValue<int, string>(k.F, V.E));
            }
            if (k.G > -1 && V.F.HasValue())
            {
                ls.Add(new KeyValue<int, string>(k.G, V.F));
            }
            if (k.H > -1 && V.G.HasValue())
            {
                ls.Add(new KeyValue<int, string>(k.H, V.G));
            }

            // If no offset was found or no matching text has a value, s is returned as it is.
            if (ls.Count == 0)
            {
                return s;
            }

            // The inserts run from the highest offset down, so each insert leaves the lower
            // offsets still pointing at the same characters. For example, with offsets 10 and 50,
            // inserting at 50 first keeps offset 10 valid.
            List<KeyValue<int, string>> o = ls.OrderByDescending(p => p.Key).ToList();
            StringBuilder b2 = new StringBuilder(s);
            foreach (KeyValue<int, string> a in o)
            {
                b2.Insert(a.Key, a.Value);
            }

            return b2.ToString();
        }
    }

    /// <summary>
    /// Eight character offsets into the scanned string. -1 means the marker was not found.
    /// </summary>
    internal class HeadBodyPositions
    {
        internal int A { get; set; } = -1;
        internal int B { get; set; } = -1;
        internal int C { get; set; } = -1;
        internal int D { get; set; } = -1;
        internal int E { get; set; } = -1;
        internal int F { get; set; } = -1;
        internal int G { get; set; } = -1;
        internal int H { get; set; } = -1;
    }

    internal class HeadBodyPositionFinder
    {
        /// <summary>
        /// Scans s once from left to right with case-insensitive comparisons. A is the start of a1
        /// and B is just past the first a5 after it. C and D are the start and end of a2, which is
        /// sought only after a1 is found. E and F, and G and H, are the same pairs for a3 and a4.
        /// Only the first match of each is kept.
        /// </summary>
        internal static HeadBodyPositions A(string s)
        {
            HeadBodyPositions b = new HeadBodyPositions();
            string a1 = Krkm.J;
            string a2 = Xhww.Z;
            string a3 = Fqjt.Qq;
            string a4 = Jvc.Sz;
            char a5 = Thsr.Wk;
            int l = s.Length;
            int i = 0;
            while (i < l)
            {
                // When a1 matches but no a5 follows it, A is still set, B stays -1 and the scan
                // continues at i + 1.
                if (b.A == -1 && i + a1.Length <= l && string.Compare(s, i, a1, 0, a1.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    b.A = i;
                    int j1 = i + a1.Length;
                    // For example, with a1 of length 5 at offset 0 and a5 at offset 12, A = 0, B =
                    // 13, and scanning resumes at 13.
                    while (j1 < l && s[j1] != a5)
                    {
                        j1++;
                    }
                    if (j1 < l && s[j1] == a5)
                    {
                        b.B = j1 + 1;
                        i = j1 + 1;
                        continue;
                    }
                }
                else if (b.A != -1 && b.C == -1 && i + a2.Length <= l && string.Compare(s, i, a2, 0, a2.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // C is where a2 begins and D is just past it. Scanning skips over the match.
                    b.C = i;
                    b.D = i + a2.Length;
                    i = i + a2.Length;
                    continue;
                }
                else if (b.E == -1 && i + a3.Length <= l && string.Compare(s, i, a3, 0, a3.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // This mirrors the a1 case: F is just past the first a5 after a3, and F stays
                    // -1 if no a5 follows.
                    b.E = i;
                    int j2 = i + a3.Length;
                    while (j2 < l && s[j2] != a5)
                    {
                        j2++;
                    }
                    if (j2 < l && s[j2] == a5)
                    {
                        b.F = j2 + 1;
                        i = j2 + 1;
                        continue;
                    }
                }
                else if (b.E != -1 && b.G == -1 && i + a4.Length <= l && string.Compare(s, i, a4, 0, a4.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // G and H bracket a4, which is sought only after a3 has been found.
                    b.G = i;
                    b.H = i + a4.Length;
                    i = i + a4.Length;
                    continue;
                }
                // The branches are exclusive, so at each offset at most one marker can match.
                i++;
            }
            return b;
        }
    }
}
