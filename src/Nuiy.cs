/*
 * Passes one Vpeba value to ObjectExt.T2 and returns true only when it returns a boxed true.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Nuiy
    {
        internal static bool I(Vpeba a)
        {
            var r = ObjectExt.T2(Blim.U, Cweuj.Y, new object[] { a });
            return r is bool value0 && value0;
        }
    }
}
