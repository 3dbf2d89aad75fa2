using DwrUtility;
using JWT;
using JWT.Algorithms;
using JWT.Exceptions;
using JWT.Serializers;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;
namespace Tool.Common
{
    // 代码格式
    internal class Rlt
    { 
        #region 辅助方法
        /// <summary>
        /// Each read builds a new Regex. Hold the instance when matching repeatedly.
        /// </summary>
        internal static Regex A1 { get { return new Regex(Ce.Yc, TextMatchOptions.Sic); } }
        internal static Regex A2 { get { return new Regex(Ce.Qj, TextMatchOptions.Sic); } }
        internal static Regex A3 { get { return new Regex(Ce.Yv, TextMatchOptions.Sic); } }
        internal static Regex A4 { get { return new Regex(Ce.Je, TextMatchOptions.Sic); } }
        internal static Regex A5 { get { return new Regex(Ce.Mi, TextMatchOptions.Sic); } }
        #endregion
    }
    // 代码格式
    internal class Rjs
    {
        #region 业务方法
        /// <summary>
        /// Returns true on every path past the empty check. The outcome is carried in the
        /// Tool.Models fields it sets or clears.
        /// </summary>
        internal static bool A()
        {
            string[] ws = Tool.Models.Zmwk.W;
            List<Kls> nl = Tool.Models.Ftnc.Nl;
            if (!ws.HasRow() || !nl.HasRow()) return false;
            List<string> cs = new List<string>();
            // The key is the last character of ws entries Ns.E through Ns.Q+Ns.R, followed by the
            // last character of each B.
            for (int i = Ns.E; i <= Ns.Q + Ns.R; i++)
            {
                cs.Add(ws[i].Last().ToString());
            }
            // Ordered by SqlGuid, whose sort order differs from Guid's. Changing this changes the
            // key.
            List<Kls> ls = nl.OrderBy(p => new SqlGuid(p.Id)).ToList();
            List<string> ds = new List<string>();
            foreach (Kls k in ls)
            {
                ds.Add(k.B.Last().ToString());
            }
            string key = cs.ToStr("") + ds.ToStr("");
            Rei m = Tds.De<Rei>(ws[Ns.I], key);
            // Accepted only when McId matches, End is after Itsm.A11, and Itsm.A11 is after the
            // value of Udp.A.
            if (m != null && Tool.Models.Yixu.A7 == m.McId && m.End > Tool.Models.Itsm.A11 && Tool.Models.Itsm.A11 > Udp.A.ToLong())
            {
                Tool.Models.Cejt.F2 = nl.Select(p => p.B).OrderBy(p => p).ToList();
                Tool.Models.Xwta.B = m.McId.HasValue() ? Ns.I : Ns.U;
                Tool.Models.Mvqa.X = m.End > Udp.A.ToLong();
                return true;
            }
            Tool.Models.Pezbv.T0 = null;
            Tool.Models.Ynae.Ad = null;
            Tool.Models.Yvlns.Se = null;
            return true;
        }
        #endregion
    }
    // 代码格式
    internal class Tds
    {
        #region 业务方法
        /// <summary>
        /// HS256 with signature check. An expired token or a bad signature gives default(T); other
        /// decode errors propagate to the caller.
        /// </summary>
        public static T De<T>(string token, string key)
        {
            try
            {
                JsonNetSerializer serializer = new JsonNetSerializer();
                IDateTimeProvider provider = new UtcDateTimeProvider();
                IJwtValidator validator = new JwtValidator(serializer, provider);
                IBase64UrlEncoder urlEncoder = new JwtBase64UrlEncoder();
                IJwtDecoder decoder = new JwtDecoder(serializer, validator, urlEncoder, new HMACSHA256Algorithm());
                return decoder.DecodeToObject<T>(token, key, true);
            }
            catch (TokenExpiredException)
            {
                return default(T);
            }
            catch (SignatureVerificationException)
            {
                return default(T);
            }
        }
        #endregion
    }
}
