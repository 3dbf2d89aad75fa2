/*
 * Optionally turns escape sequences in text back into the characters they stand for, limited to
 * selected code-point ranges. A switches the feature on or off from settings. B is the entry
 * point, which skips blank or very large input, and D does the replacement.
 */
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    internal class UnicodeEscapeDecoder
    {
        private static bool M { get; set; }

        internal static void A(Ttdw md)
        {
            M = false;
            var a = Fqe.A;
            var b = Ynca.M;
            // The feature stays off unless the consistency check between Fqe.A and Ynca.M passes
            // and md.K1 is set.
            if (a == null || b == null || a.Length <= 3 || a[3].Length <= 1 || b.Length <= 1 || a[3][1] != b[1])
            {
                return;
            }
            if (!md.K1)
            {
                return;
            }
            M = true;
        }

        internal static string B(string s)
        {
            if (!M || s.IsWhiteSpace())
            {
                return s;
            }
            // Input longer than one million characters is returned unchanged, without any scan.
            if (s.Length > 1000000)
            {
                return s;
            }
            return D(s);
        }

        internal static string D(string s)
        {
            var us= s.GetUnicodePosition();
            if (us.Count == 0)
            {
                return s;
            }
            // Only code points in the listed ranges are decoded, including 48 to 57 for ASCII
            // digits and 65 to 90 and 97 to 122 for ASCII letters. Escapes for any other value
            // stay as written.
            var us1 = us.Where(item =>
            {
                if (item.Result >= 48 && item.Result <= 57)
                {
                    return true;
                }
                if (item.Result >= 65 && item.Result <= 90)
                {
                    return true;
                }
                if (item.Result >= 97 && item.Result <= 122)
                {
                    return true;
                }
                if (item.Result >= 13312 && item.Result <= 19892)
                {
                    return true;
                }
                if (item.Result >= 19968 && item.Result <= 22230)
                {
                    return true;
                }
                if (item.Result >= 22303 && item.Result <= 40869)
                {
                    return true;
                }
                if (item.Result >= 40884 && item.Result <= 40899)
                {
                    return true;
                }
                if (item.Result >= 40903 && item.Result <= 40917)
                {
                    return true;
                }
                return false;
            }).ToList();
            if (us1.Count == 0)
            {
                return s;
            }
            var rx = new StringBuilder(s);
            foreach (var u in us1)
            {
                var p = u.Position;
                var l = u.Unicode.Length;
                // A preceding Ubqo.N character is removed along with the escape. For example, an
                // escape of length 6 at position 10, with Ubqo.N at position 9, removes 7
                // characters starting at 9 and inserts one.
                if (p > 0 && s[p - 1] == Ubqo.N)
                {
                    p--;
                    l++;
                }
                rx.Remove(p, l);
                // The cast yields one UTF-16 unit, which covers every accepted range.
                var cs = ((char)u.Result).ToString();
                rx.Insert(p, cs);
            }
            return rx.ToString();
        }
    }
}
