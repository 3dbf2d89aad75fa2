/*
 * Reads a flag through ObjectExt.T2; null or a non-bool result counts as false.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Vbvm
    {
        internal static bool I9()
        {
            var r = ObjectExt.T2(Hsob.W, Woqw.K8, null);
            return r is bool value0 && value0;
        }
    }
}
