/*
 * Reads a flag through ObjectExt.T2, treating null or a non-bool result as false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Nmro
    {
        internal static bool U()
        {
            var r = ObjectExt.T2(Lwmg.Ew, Tepi.B, null);
            return r is bool value0 && value0;
        }
    }
}
