/*
 * Returns the ObjectExt.T2 result when it is a boxed int, otherwise zero.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Fiw
    {
        internal static int B()
        {
            return ObjectExt.T2(Ryde.U, Wasa.Cg, null) is int value0 ? value0 : 0;
        }
    }
}
