/*
 * Exposes an int array read through ObjectExt.T. When that read reports failure, the getter
 * returns null instead of the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Suvy
    {
        internal static int[] Oj
        {
            get
            {
                if (!ObjectExt.T<int[]>(Yhdi.X, Ehcl.E, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
