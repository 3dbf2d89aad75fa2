/*
 * Holds one switch, set by A from the settings, that gates two actions. B1 formats text with
 * Wvzs.D, and B2 calls FileHelper.NewFileMd5 on two paths. While the switch is off, B1 returns its
 * input and B2 returns false without calling the file helper.
 */
namespace Tool.Common
{
    using DwrUtility;
    using Tool.Models;

    /// <summary>
    /// 浏览器技术标识
    /// </summary>
    internal class PageFingerprintChanger
    {
        #region 浏览器技术标识

        /// <summary>
        /// 浏览器技术标识
        /// </summary>
        private static bool M { get; set; }

        /// <summary>
        /// 浏览器技术标识
        /// </summary>
        /// <param name="m"></param>
        internal static void A(Ttdw m)
        {
            // Reset first, so a null settings object or a failed check leaves the switch off.
            M = false;
            if (m == null)
            {
                return;
            }
            if (!Gv.A19)
            {
                return;
            }
            if (!m.U1)
            {
                return;
            }
            M = true;
        }

        /// <summary>
        /// 浏览器技术标识
        /// </summary>
        internal static string B1(string s)
        {
            if (!M)
            {
                return s;
            }
            return string.Format(Wvzs.D, s);
        }

        /// <summary>
        /// 浏览器技术标识
        /// </summary>
        internal static bool B2(string p, string np)
        {
            if (!M)
            {
                return false;
            }
            return DwrUtility.FileHelper.NewFileMd5(p, np);
        }

        #endregion
    }
}
