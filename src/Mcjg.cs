/*
 * Yields true only when ObjectExt.T2 hands back a boxed true; null or other types give false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Mcjg
    {
        internal static bool G()
        {
            var r = ObjectExt.T2(Tlzb.G8, Xymlw.L, null);
            return r is bool value0 && value0;
        }
    }
}
