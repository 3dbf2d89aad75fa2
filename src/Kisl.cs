/*
 * Passes one Ttdw value to ObjectExt.T2 and reports true only when it returns a boxed true.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Kisl
    {
        internal static bool X(Ttdw a)
        {
            var r = ObjectExt.T2(Lwlpg.C, Lepcg.Ck, new object[] { a });
            return r is bool value0 && value0;
        }
    }
}
