/*
 * Deletes every match of the pattern Ce.Yq from a string once A has built the regex, which it does
 * only when Gv.A19 and m.G7 are both set.
 */
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    internal class Wml
    {

        static bool M { get; set; }

        private static Regex Reg { get; set; }

        internal static void A(Ttdw m)
        {
            M = false;
            Reg = null;
            if (Gv.A19 == false) return;
            if (m.G7 == false) return;
            Reg = new Regex(Ce.Yq, TextMatchOptions.Sic);
            M = true;
        }

        internal static string B(string s)
        {
            if (M == false) return s;
            // Until A enables it, B returns s unchanged.
            return Reg.Replace(s, "");
        }
    }
}
