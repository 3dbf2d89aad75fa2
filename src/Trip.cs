/*
 * Picks a limit: Bbi.A when it is positive and not above a fresh Ttdw's N1, otherwise Eoqs.I.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    // 代码格式
    internal class Trip
    { 
        #region 业务方法
        internal static int C()
        {
            int mx1 = new Ttdw().N1;
            int mx2 = Tool.Models.Bbi.A;
            // For example, with N1 = 10, Bbi.A = 0 or 12 gives Eoqs.I, and 5 gives 5.
            if (mx2 <= 0 || mx2 > mx1)
            {
                return Tool.Models.Eoqs.I;
            }
            return mx2;
        }
        #endregion
    }
}
