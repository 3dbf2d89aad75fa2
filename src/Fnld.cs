/*
 * Passes a as the only argument to ObjectExt.T2 and yields true only for a boxed true.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Fnld
    {
        internal static bool V(bool a)
        {
            var r = ObjectExt.T2(Nmba.Fi, Dpuk.F0, new object[] { a });
            return r is bool value0 && value0;
        }
    }
}
