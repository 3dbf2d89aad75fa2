/*
 * Declares three classes, each with an empty constructor and a static string built once from a
 * fixed digit array through ToStr.
 */
using DwrUtility;

using System.Data.SqlTypes;

namespace Tool.Common
{
    internal class Udp
    {
        public Udp()
        {
        }

        /// <summary>
        /// Initialised once, when the type is first used; the setter allows it to be replaced
        /// later.
        /// </summary>
        internal static string A { get; set; } = new int[] {6,3,8,9,6,7,7,4,4,0,0,0,0,0,0,0,0,0}.ToStr();
    }
    internal class Lttv
    {
        public Lttv()
        {
        }

        internal static string A { get; set; } = new int[] {6, 3, 9, 1, 7, 9, 0, 9, 0, 7, 4, 8, 6, 3, 5,9,0,4}.ToStr();
    }
    internal class Byjz
    {
        public Byjz()
        {
        }

        internal static string A { get; set; } = new int[] {6, 3, 9, 0, 2, 1, 8, 4, 2, 7, 4, 9, 1, 4, 9, 7, 7, 0}.ToStr();
    }

}
