using System;
using System.Text.RegularExpressions;
using DwrUtility;
using DwrUtility.Maths;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    internal class WaybackCleaner
    {
        private static Regex R1 { get; set; }
        private static Regex R2 { get; set; }
        private static Regex R3 { get; set; }
        private static bool Rb { get; set; }
        private static bool M { get; set; }
        private static bool Wt { get; set; }

        /// <summary>
        /// Everything is cleared first, so when a check fails every method passes its input through
        /// unchanged.
        /// </summary>
        internal static void A(Ttdw md, bool dm)
        {
            M = false;
            R3 = null;
            R2 = null;
            R1 = null;
            Wt = false;
            if (Gv.A19 == false) return;
            if (Sram.T(4) == false) return;
            if (dm == false) return;
            A1(md);
        }

        /// <summary>
        /// K2 of 1 or 2 builds R1, and only 2 sets Rb. K4 chooses the R3 pattern; without K4, R3 is
        /// built only for K2 of 1 or 2.
        /// </summary>
        internal static void A1(Ttdw md)
        {
            var noSpace = md.K2 == 1;
            Rb = md.K2 == 2;
            if (noSpace || Rb)
                R1 = new Regex(Fs.Em, TextMatchOptions.Sic);

            if (md.K3)
                R2 = new Regex(Fs.Jy, TextMatchOptions.Sic);

            if (md.K4)
                R3 = new Regex(Fs.Tf, TextMatchOptions.Sic);
            else if (noSpace || Rb)
                R3 = new Regex(Fs.Ks, TextMatchOptions.Sic);

            M = md.K5;
            Wt = md.K6;
        }

        /// <summary>
        /// du gets the unchanged input only when R1 applies, otherwise null; Bn relies on that
        /// null.
        /// </summary>
        internal static string B(string u, out string du)
        {
            if (R1 == null)
            {
                du = null;
                return u;
            }

            du = u;
            return R1.Replace(u, "");
        }

        /// <summary>
        /// Returns ut only when it is non-null and Rb is set.
        /// </summary>
        internal static string Bn(string u, string ut)
        {
            if (ut == null) return u;
            return Rb == false ? u : ut;
        }

        internal static string C(string u)
            => R2 == null ? u : R2.Replace(u, "");

        internal static string D(string u)
            => R3 == null ? u : R3.Replace(u, "");

        internal static bool E() => M;

        /// <summary>
        /// D1 runs before CutMarked, so the marked block is searched in text that has already been
        /// cut.
        /// </summary>
        internal static string Dt(string s)
        {
            if (Wt == false) return s;
            if (s.IsWhiteSpace()) return s;
            s = D1(s);
            return CutMarked(s);
        }

        internal static string D1(string s)
        {
            var start = FindStart(s.AsSpan());
            if (start < 0) return s;
            return CutFrom(s, start, Ss.Jg);
        }

        /// <summary>
        /// Start is the index just past the first Htsx.O after a case-insensitive Dkg.Qs; -1 if
        /// either is absent.
        /// </summary>
        private static int FindStart(ReadOnlySpan<char> cs)
        {
            var i = cs.IndexOf(Dkg.Qs.AsSpan(), StringComparison.OrdinalIgnoreCase);
            if (i == -1) return -1;
            var offset = cs.Slice(i).IndexOf(Htsx.O);
            if (offset != -1)
                return i + offset + 1;
            return -1;
        }

        private static string CutMarked(string s)
        {
            return CutBetween(s, So.Gv, So.Rc);
        }

        /// <summary>
        /// Uses only the first start and the first end marker. If the end marker comes first the
        /// text is unchanged. Both markers are removed with the text between them.
        /// </summary>
        private static string CutBetween(string s, string st, string ed)
        {
            var begin = s.IndexOf(st, StringComparison.Ordinal);
            if (begin == -1) return s;
            var i = s.IndexOf(ed, StringComparison.Ordinal);
            if (i == -1) return s;
            if (begin > i) return s;
            string before = s.Substring(0, begin);
            int j = i + ed.Length;
            string after = s.Substring(j);
            return string.Format(Ovus.X, before, after);
        }

        /// <summary>
        /// Text before index st is kept, and the end marker is removed with everything before it
        /// from st.
        /// </summary>
        private static string CutFrom(string s, int st, string ed)
        {
            var i = s.IndexOf(ed, StringComparison.Ordinal);
            if (i == -1) return s;
            if (st > i) return s;
            string before = s.Substring(0, st);
            int j = i + ed.Length;
            string after = s.Substring(j);
            return string.Format(Ovus.X, before, after);
        }
    }
}
