/*
 * Converts the ObjectExt.T2 result to bool, with null or a non-bool treated as false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Sroel
    {
        internal static bool Lb()
        {
            var r = ObjectExt.T2(Kepf.F, Ypfp.U5, null);
            return r is bool value0 && value0;
        }
    }
}
