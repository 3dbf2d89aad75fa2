/*
 * Write-only bool property that passes each assigned value on to ObjectExt.T.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Dpx
    {
        internal static bool Gz
        {
            set => ObjectExt.T(Duee.J, Swzq.O1, value);
        }
    }
}
