using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 文章简繁
    /// </summary>
    internal class FolderReuseSwitch
    {
        private static bool R { get; set; }

        /// <summary>
        /// Always returns true; a null config or an empty Gfmor.T turns the feature off.
        /// </summary>
        internal static bool A(Ttdw a)
        {
            if (a == null)
            {
                R = false;
                return true;
            }

            if(Gfmor.T.HasRow() == false)
            {
                R = false;
                return true;
            }

            R = a.O1;
            return true;
        }

        internal static bool G()
        {
            // R is reported only while Fxaz.H3 holds.
            if(Fxaz.H3 == false)
            {
                return false;
            }
            return R;
        }
    }
}
