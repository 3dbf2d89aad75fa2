/*
 * Reads a flag through ObjectExt.T2; any result other than a boxed true gives false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Lrsy
    {
        internal static bool N5()
        {
            var r = ObjectExt.T2(Ogzbb.P, Qyd.J, null);
            return r is bool value0 && value0;
        }
    }
}
