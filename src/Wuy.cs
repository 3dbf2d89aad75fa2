/*
 * Passes one Ttdw value to ObjectExt.T2 and returns true only for a boxed true.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Wuy
    {
        internal static bool B9(Ttdw a)
        {
            var r = ObjectExt.T2(Eyat.A, Jwhya.Om, new object[] { a });
            return r is bool value0 && value0;
        }
    }
}
