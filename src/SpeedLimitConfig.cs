using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Tool.Models;
using System.Data.SqlTypes;

namespace Tool.Common
{
    internal class SpeedLimitConfig
    {
        #region 业务方法
        internal static void A(Ttdw r)
        {
            // Passes the count chosen by B to DownloadSpeedLimiter.I.
            DownloadSpeedLimiter.I(B(r));
        }
        /// <summary>
        /// Always returns true. DownloadSpeedLimiter.I is called only when the entry at Ns.T is missing or not Ns.T
        /// long.
        /// </summary>
        internal static bool Rt()
        {
            string[] ssm = Tool.Models.Vzk.H7;
            if (ssm.HasRow() && ssm.Length > Ns.T && ssm[Ns.T].Length == Ns.T)
            {
                return true;
            }
            DownloadSpeedLimiter.I(Ovnm.W());
            return true;
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// Falls back to Fiw.B() when the gate fails. Otherwise uses N1 if positive, else 0.
        /// </summary>
        private static int B(Ttdw r)
        {
            if (Tool.Models.Sbx.W == Ns.I)
            {
                if (Tool.Models.Kfj.Q) return Fiw.B();
                List<Kls> ls = Tool.Models.Mvy.Z.OrderBy(p => CommonExtensions.Tsg(p.Id)).ToList();
                if (!(Tool.Models.Xqgoi.Rz[Ns.U + Ns.E].Substring(Ns.U, Ns.I) == 
                    ls[Ns.U].Id.ToString().Substring(Ns.P, Ns.I))) return Fiw.B();

                if (r.N1 > 0) return r.N1;
                else return 0;
            }
            else return Fiw.B();
        }
        #endregion
    }
}
