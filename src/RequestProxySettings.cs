using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Tool.Models;

namespace Tool.Common
{
    // 代码格式
    internal class RequestProxySettings
    { 
        #region 变量
        /// <summary>
        /// 代理对象
        /// </summary>
        private static IWebProxy Wpx { get; set; }
        #endregion

        #region 业务方法
        /// <summary>
        /// Always returns true. A disabled or rejected proxy shows only as Wpx staying null.
        /// </summary>
        internal static bool A(Ttdw r)
        {
            Wpx = null;
            if (r.M1 <= 0) return true;
            if (r.M2.IsWhiteSpace()) return true;
            if (!r.M2.Ihu())
            {
                // This writes the prefixed value back into r.M2, so the caller's object keeps it.
                r.M2 = string.Format(Ovus.X, Wa.Yk, r.M2);
            }
            Uri uri = string.Format(Nvka.Ao, r.M2, r.M3).ToUri();
            if (uri == null) return true;
            WebProxy wp = new WebProxy(uri);
            // Credentials are set when either user or password is given. A missing one becomes an
            // empty string.
            if (!r.M4.IsWhiteSpace() || !r.M5.IsWhiteSpace())
            {
                wp.Credentials = new NetworkCredential(r.M4 ?? "", r.M5 ?? "");
            }
            if (Tool.Models.Uei.B == Ns.I)
            {
                if (Tool.Models.Lix.A15) return true;
                string[] o = Tool.Models.Kvs.A8;
                List<Kls> ls = Tool.Models.Kys.A9.OrderBy(p => CommonExtensions.Tsg(p.Id)).ToList();
                if (!(o[Ns.E + Ns.E].Substring(Ns.U, Ns.I) == ls[Ns.E].Id.ToString().Substring(Ns.P, Ns.I))) return true;
            }
            else return true;
            Wpx = wp;
            return true;
        }
        /// <summary>
        /// The proxy is returned only for a request type whose Ind.C flag is set. Unknown types get
        /// null.
        /// </summary>
        internal static IWebProxy Gwp(ProxyRequestKind type)
        {
            if (Wpx == null) return null;
            if (Ind.C == null) return null;
            if (type == ProxyRequestKind.Qiq)
            {
                if (!Ind.C.M6) return null;
                return Wpx;
            }
            else if (type == ProxyRequestKind.Oig)
            {
                if (!Ind.C.M7) return null;
                return Wpx;
            }
            else if (type == ProxyRequestKind.F8)
            {
                if (!Ind.C.M8) return null;
                return Wpx;
            }
            else if (type == ProxyRequestKind.F9)
            {
                if (!Ind.C.M9) return null;
                return Wpx;
            }
            return null;
        }
        #endregion
    }
}
