/*
 * Splits a string from Mphz on "." and parses each part with int.Parse, caching the array in
 * Xjqi.X for later reads.
 */
using System;
using System.Linq;
using DwrUtility;

namespace Tool.Common
{
    internal class Zwoh
    {
        internal static int[] Z =>
            Xjqi.X ?? (Xjqi.X = new Mphz().Uq().T(2, 73).Split('.')
                .Select(int.Parse)
                .ToArray());
    }
}
