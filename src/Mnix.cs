/*
 * Write-only property that forwards each assigned int array to ObjectExt.T.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Mnix
    {
        internal static int[] D9
        {
            set => ObjectExt.T(Mmkk.V5, Qlfm.Fp, value);
        }
    }
}
