/*
 * Write-only property that forwards each assigned int array to ObjectExt.T.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Rhpvh
    {
        internal static int[] Qv
        {
            set => ObjectExt.T(Vnel.S4, Dnkd.K5, value);
        }
    }
}
