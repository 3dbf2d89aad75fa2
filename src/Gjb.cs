/*
 * Parses the key/value text in a model's A12 into a static slot, which B then exposes. A must
 * therefore run before B is read, and each call first clears the previous result.
 */
using System.Collections.Generic;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Gjb
    {
        private static List<KeyValue> D { get; set; }

        internal static bool A(Ttdw m)
        {
            D = null;
            string a = m.A12;
            if (a.IsWhiteSpace())
            {
                return true;
            }

            if (!a.Grh(out var parms, out var error))
            {
                return true;
            }

            // D stays null unless Ckqc.U has an entry at index Tuzg.T3 longer than Ygk.Kh. A
            // returns true on every path.
            if (Tool.Models.Ckqc.U == null || Tool.Models.Ckqc.U.Count <= Tuzg.T3 || Tool.Models.Ckqc.U[Tuzg.T3] is null || Tool.Models.Ckqc.U[Tuzg.T3].Length <= Ygk.Kh)
            {
                return true;
            }
            
            D = parms;
            return true;
        }

        internal static List<KeyValue> B => D;
    }
}
