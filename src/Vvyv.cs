/*
 * Casts the ObjectExt.T2 result straight to int[], so a result of another type throws.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Vvyv
    {
        internal static int[] Jp()
        {
            return (int[])ObjectExt.T2(Utau.L, Rhni.H, null);
        }
    }
}
