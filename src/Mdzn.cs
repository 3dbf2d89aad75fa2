/*
 * Converts the ObjectExt.T2 result to bool, counting null or a non-bool as false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Mdzn
    {
        internal static bool If()
        {
            var r = ObjectExt.T2(Nfwq.Wa, Cenp.P, null);
            return r is bool value0 && value0;
        }
    }
}
