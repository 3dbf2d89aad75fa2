/*
 * Fixed settings: two constant ints, a string formatted anew on each read, and a one-item list.
 */
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    internal class Cof
    {
        internal static int Mv => 3000;

        internal static string A => string.Format(Zhl.X1, Nz.Lt, E.E2);

        internal static int C => 4;

        /// <summary>
        /// Each get builds a new list, so changes a caller makes to it are not kept.
        /// </summary>
        internal static List<string> Us =>
            new List<string>
            {
                Ce.Vk
            };
    }
}
