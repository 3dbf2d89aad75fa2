/*
 * Exposes an int array read through ObjectExt.T. When that read reports failure the getter returns
 * null, not the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Krsq
    {
        internal static int[] O
        {
            get
            {
                if (!ObjectExt.T<int[]>(Ngs.T6, Dneo.K, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
