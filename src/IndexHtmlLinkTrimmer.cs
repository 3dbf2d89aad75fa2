using DwrUtility;
using System;
using Tool.Models;

namespace Tool.Common
{
    class IndexHtmlLinkTrimmer
    {
        private static bool M { get; set; }

        /// <summary>
        /// Enabled only when Sxo.Zc has rows and does not contain Fwoj.P.
        /// </summary>
        internal static void A(Ttdw a)
        {
            M = false;

            var s = Sxo.Zc;
            if (s.HasRow() == false || s.IsContains(Fwoj.P))
                return;

            M = a.B7;
        }

        internal static string B(string a)
        {
            if (M == false)
                return a;

            return C(a);
        }

        /// <summary>
        /// Strips the suffix k from the text, or from the part before the first Rvyf.Xt or Gefcx.P.
        /// This happens only where k starts the text or follows Ygdk.C. Absolute URLs are returned
        /// unchanged.
        /// </summary>
        internal static string C(string a)
        {
            if (a.IsWhiteSpace())
                return string.Empty;

            if (a.Ihu())
                return a;

            var k = Sumc.Q;
            var idx = a.IndexOfAny(new char[] { Rvyf.Xt, Gefcx.P });

            if (0 <= idx)
            {
                var b1 = a.Substring(0, idx);

                if (b1.IsEndsWith(k) && D(idx, k, b1))
                {
                    var b2 = a.Substring(0, idx - k.Length);
                    var b3 = a.Substring(idx, a.Length - idx);

                    return string.Format(Zkqg.Y, b2, b3);
                }
                return a;
            }

            if (a.IsEndsWith(k) && D(a.Length, k, a))
                return a.Substring(0, a.Length - k.Length); // tdk 全文指定

            return a;
        }

        private static bool D(int idx, string val, string a1)
        {
            // i is the index just before val. For example, idx 10 with a 3-character val gives 6.
            var i = idx - val.Length - 1;
            return i < 0 || a1[i] == Ygdk.C;
        }
    }
}
