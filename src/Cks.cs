using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    internal class Cks
    {
        /// <summary>
        /// Fills Ves.A1 first, then Ves.A2.
        /// </summary>
        internal static void All()
        {
            Gk();

            Gt();
        }

        /// <summary>
        /// 拼接站名
        /// </summary>
        private static void Gk()
        {
            // Each number n becomes the char code (n - 3) / 7 using integer division. For example,
            // 682 gives 97.
            Ves.A1 = string.Join("", Csz.Z1().Select(p => (char)((p - 3) / 7)).ToList());
        }

        /// <summary>
        /// 拼接站名
        /// </summary>
        private static void Gt()
        {
            // Each number n becomes the char code (n - 7) / 9. For example, 880 gives 97.
            Ves.A2 = string.Join("", Csz.Z2().Select(p => (char)((p - 7) / 9)).ToList());
        }

        internal static void Gy(string[] kw)
        {
            Ves.Vks = kw;
        }
    }
}
