/*
 * Returns whatever ObjectExt.T2 gives for this pair, unchanged and typed as object.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Bbzs
    {
        internal static object F()
        {
            return ObjectExt.T2(Adcc.H, Lpmx.Kh, null);
        }
    }
}
