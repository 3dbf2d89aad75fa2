/*
 * Passes a string and a KeyValue list to ObjectExt.T2 as a two-item argument array, in that order;
 * only a boxed true result gives true.
 */
using System.Collections.Generic;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Inrgv
    {
        internal static bool O(string a, List<KeyValue> c)
        {
            var r = ObjectExt.T2(Eair.L, Zre.Q, new object[2]
            {
                a, c
            });
            return r is bool value0 && value0;
        }
    }
}
