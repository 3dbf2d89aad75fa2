/*
 * Reads a flag through ObjectExt.T2 and turns anything but a boxed true into false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Hfo
    {
        internal static bool C()
        {
            var r = ObjectExt.T2(Xgfwg.Y, Hmmll.I, null);
            return r is bool value0 && value0;
        }
    }
}
