/*
 * Asks ObjectExt.T2 for a value with no arguments and yields true only when it returns a boxed
 * true.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Aazw
    {
        internal static bool Wj()
        {
            var r = ObjectExt.T2(Gyee.Mt, Cdhlw.F, null);
            return r is bool value0 && value0;
        }
    }
}
