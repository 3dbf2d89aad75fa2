/*
 * Yields true only when ObjectExt.T2 returns a boxed true; otherwise false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Hsspf
    {
        internal static bool Z()
        {
            var r = ObjectExt.T2(Oewm.B, Gbns.F, null);
            return r is bool value0 && value0;
        }
    }
}
