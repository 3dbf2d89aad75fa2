/*
 * Yields true only if ObjectExt.T2 returns a boxed true; everything else gives false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Oyq
    {
        internal static bool H()
        {
            var r = ObjectExt.T2(Ocg.F6, Koo.M, null);
            return r is bool value0 && value0;
        }
    }
}
