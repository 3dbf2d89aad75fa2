/*
 * Returns the ObjectExt.T2 result when it is a boxed int, else zero.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Ovnm
    {
        internal static int W()
        {
            return ObjectExt.T2(Ifq.T1, Bnxu.E, null) is int value0 ? value0 : 0;
        }
    }
}
