/*
 * Yields true only when ObjectExt.T2 gives a boxed true; all other results give false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Xbbe
    {
        internal static bool T()
        {
            var r = ObjectExt.T2(Tzix.F, Xhsc.Hx, null);
            return r is bool value0 && value0;
        }
    }
}
