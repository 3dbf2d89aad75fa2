/*
 * Passes one Ttdw value to ObjectExt.T2; only a boxed true result gives true.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Qxyt
    {
        internal static bool I1(Ttdw a)
        {
            var r = ObjectExt.T2(Eyd.Y, Bmx.L, new object[] { a });
            return r is bool value0 && value0;
        }
    }
}
