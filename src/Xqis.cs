/*
 * Reads a flag through ObjectExt.T2 and maps anything but a boxed true to false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Xqis
    {
        internal static bool St()
        {
            var r = ObjectExt.T2(Bwrm.C7, Hask.Dm, null);
            return r is bool value0 && value0;
        }
    }
}
