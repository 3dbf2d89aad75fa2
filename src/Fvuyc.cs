/*
 * Reads a flag through ObjectExt.T2; null, a non-bool or false all give false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Fvuyc
    {
        internal static bool R3()
        {
            var r = ObjectExt.T2(Dsxj.Wm, Lpam.G0, null);
            return r is bool value0 && value0;
        }
    }
}
