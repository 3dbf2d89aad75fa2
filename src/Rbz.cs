/*
 * Write-only property that forwards each assigned string to ObjectExt.T.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Rbz
    {
        internal static string N0
        {
            set => ObjectExt.T(Oxq.L5, Hzmn.X, value);
        }
    }
}
