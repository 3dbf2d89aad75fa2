/*
 * Write-only property that hands the assigned three-argument callback to ObjectExt.T.
 */
using System;
using DwrUtility;

namespace Tool.Common
{
    internal class Jpbg
    {
        internal static Func<string, int, string, string> Ol
        {
            set => ObjectExt.T(Bef.Dc, Dnmn.Iy, value);
        }
    }
}
