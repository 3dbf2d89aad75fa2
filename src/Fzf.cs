/*
 * Hands back the ObjectExt.T2 result for this pair as a plain object.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Fzf
    {
        internal static object H2()
        {
            return ObjectExt.T2(Aqo.G, Hsm.F, null);
        }
    }
}
