/*
 * Exposes an int array read through ObjectExt.T. A read that reports failure makes the getter
 * return null instead of the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Qqkbl
    {
        internal static int[] I
        {
            get
            {
                if (!ObjectExt.T<int[]>(Ionb.Zf, Vkk.Wc, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
