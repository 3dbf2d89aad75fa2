/*
 * Turns the ObjectExt.T2 result into a bool, where null or a non-bool counts as false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Iuwr
    {
        internal static bool Bw()
        {
            var r = ObjectExt.T2(Sos.Mu, Erw.Id, null);
            return r is bool value0 && value0;
        }
    }
}
