/*
 * Reads a flag through ObjectExt.T2; only a boxed true counts as true.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Rrv
    {
        internal static bool R()
        {
            var r = ObjectExt.T2(Vnmvj.It, Fsq.Hf, null);
            return r is bool value0 && value0;
        }
    }
}
