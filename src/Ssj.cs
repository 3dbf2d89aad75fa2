/*
 * Exposes an int array read through ObjectExt.T. A read that reports failure makes the getter
 * return null rather than the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Ssj
    {
        internal static int[] W3
        {
            get
            {
                if (!ObjectExt.T<int[]>(Tlq.Q, Vlzx.Hd, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
