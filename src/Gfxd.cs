/*
 * Sends p1 and p2, in that order, to ObjectExt.T2 and returns the result as List<string>, or null
 * if it is not one.
 */
using System.Collections.Generic;
using DwrUtility;

namespace Tool.Common
{
    internal class Gfxd
    {
        internal static List<string> P(string p1, string p2)
        {
            return ObjectExt.T2(Pine.U, Egtpl.A, new object[2]
            {
                p1, p2
            }) as List<string>;
        }
    }
}
