/*
 * Write-only property that forwards each assigned string to ObjectExt.T.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Mswnk
    {
        internal static string Sp
        {
            set => ObjectExt.T(Sqg.L, Cxsk.Fs, value);
        }
    }
}
