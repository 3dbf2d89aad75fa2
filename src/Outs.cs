/*
 * Sends a and c, in that order, to ObjectExt.T2 and yields true only for a boxed true.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Outs
    {
        internal static bool Vg(string a, string c)
        {
            var r = ObjectExt.T2(Viuw.N, Bfwf.V, new object[2]
            {
                a, c
            });
            return r is bool value0 && value0;
        }
    }
}
