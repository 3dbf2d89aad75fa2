namespace Tool.Common
{
    using DwrUtility;
    using Tool.Models;

    /// <summary>
    /// 函数调用
    /// </summary>
    internal class FixedScriptInserter
    {
        #region 函数调用

        public static bool M { get; set; }

        private static string S { get; set; }

        /// <summary>
        /// 函数调用
        /// </summary>
        /// <param name="m"></param>
        internal static void A(Ttdw m)
        {
            M = false;
            S = null;
            if (!Gv.A19)
            {
                return;
            }
            // X1 = 1 and X1 = 2 pick different scripts. Any other value leaves insertion off.
            if (m.X1 == 1)
            {
                M = true;
                S = Ss.Gg;
                return;
            }
            if (m.X1 == 2)
            {
                M = true;
                S = Ss.Gc;
                return;
            }
        }

        /// <summary>
        /// 函数调用
        /// </summary>
        internal static void B(ref string s)
        {
            // When off, s is left as passed in.
            if (!M)
            {
                return;
            }
            s = s.InsertString(Ss.Pn, S, null, true);
            return;
        }

        #endregion
    }
}
