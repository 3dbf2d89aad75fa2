/*
 * Passes a long as the only argument to ObjectExt.T2; only a boxed true gives true.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Yijj
    {
        internal static bool X(long a)
        {
            var r = ObjectExt.T2(Zga.C, Rybnn.Ys, new object[] { a });
            return r is bool value0 && value0;
        }
    }
}
