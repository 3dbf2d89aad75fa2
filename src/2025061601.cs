using DwrUtility;
using DwrUtility.Agorithm;
using HtmlAgilityPack;
using JWT;
using JWT.Algorithms;
using JWT.Exceptions;
using JWT.Serializers;
using NUglify;
using NUglify.Css;
using NUglify.JavaScript;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Tool.Models;
using static System.Net.WebRequestMethods;
namespace Tool.Common
{
    // 代码格式
    internal class ResourceExtensionFilters
    { 
        #region 变量
        private static Alm F { get; set; }
        private static Alm B { get; set; }
        private static Alm C { get; set; }
        private static Alm D { get; set; }
        private static Alm G { get; set; }
        private static Func<string, bool> Ex { get; set; }
        #endregion

        #region 业务方法
        /// <summary>
        /// Clears all five filters and the character rule before any check. When input is null or a
        /// check fails, every getter returns null and Ck accepts every string.
        /// </summary>
        internal static void A(Ttdw m)
        {
            G = null;
            D = null;
            C = null;
            B = null;
            F = null;
            Ex = null;
            if (m==null) return;
            // The filters are built only when this gate holds. The list is ordered by CommonExtensions.Tsg of
            // each Id, and the first Ns.I characters of ls[Ns.W].B must equal those of
            // ls[Ns.U].Id.
            if (Tool.Models.Zcds.Q0 == Ns.I)
            {
                if (Hzw.F) return;
                List<Kls> ls = Tool.Models.Tlg.Yf.OrderBy(p => CommonExtensions.Tsg(p.Id)).ToList();
                if (ls[Ns.W].B.Substring(Ns.U, Ns.I) != ls[Ns.U].Id.ToString().Substring(Ns.U, Ns.I)) return;
            }
            else return;
            // With E.G9 at 16 and E.G23 set, nothing is built.
            if (E.G9 == 16 && E.G23) return;
            // Each filter takes a mode, its own word text and a default list. The default list is
            // read only in mode 1.
            F = Sk(m.C2, m.C3, Ku.Uq);
            B = Sk(m.C4, m.C5, Nz.Au);
            C = Sk(m.C6, m.C7, Nz.Gg);
            D = Sk(m.C8, m.C9, Nz.Gh);
            G = Sk(m.C10, m.C11, Nz.Oo);
            // Only B is dropped here. The other four filters stay as built.
            if (Bjuu.C())
            {
                B = null;
            }
            // This runs last. Ex was already cleared above, so an empty C14 leaves no character
            // rule.
            A1(m.C14);
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// Sets Ex only for a non-empty rule string. An empty string does not clear a rule set
        /// earlier.
        /// </summary>
        internal static void A1(string ex)
        {
            if (!string.IsNullOrEmpty(ex))
            {
                HashSet<char> hs = ex.ToHashSetNew();
                HashSet<char> cs = Grou.Ph.ToHashSetNew();
                Ex = (s) => El(s, hs, cs);
            }
        }
        /// <summary>
        /// These return null until A has passed its checks.
        /// </summary>
        internal static Alm Ga => F;
        internal static Alm Gb => B;
        internal static Alm Gc => C;
        internal static Alm Gd => D;
        internal static Alm Ge => G;
        /// <summary>
        /// Mode 1 uses the default list and sets Ai; mode 2 uses the caller's text. Zero, negative
        /// or any other value, or a failed Zhez.A, gives Sl 0 and no trie.
        /// </summary>
        private static Alm Sk(int v, string t, string def)
        {
            if (!Zhez.A()) return new Alm
            {
                Sl = 0,
                Ai = false,
                Biz = null
            };
            if (v <= 0) return new Alm
            {
                Sl = 0,
                Ai = false,
                Biz = null
            };
            if (v == 1)
            {
                // Every word maps to false, so the trie is used only to find words, not to carry
                // values.
                Dictionary<string, bool> dc = CommonExtensions.Snl(def, Swk.A).ToDict(p => p, p => false, true);
                return new Alm
                {
                    Sl = 1,
                    Ai = true,
                    Biz = new TrieTreeBiz<bool>(dc, true)
                };
            }
            else if (v == 2)
            {
                Dictionary<string, bool> dc = CommonExtensions.Snl(t, Swk.A).ToDict(p => p, p => false, true);
                return new Alm
                {
                    Sl = 2,
                    Ai = false,
                    Biz = new TrieTreeBiz<bool>(dc, true)
                };
            }
            return new Alm
            {
                Sl = 0,
                Ai = false,
                Biz = null
            };
        }
        /// <summary>
        /// Scans left to right. The first character found in cs ends the scan and accepts; a
        /// character in hs seen before that rejects. Example: hs {'a'}, cs {'.'} gives "x.a" true
        /// and "xa." false.
        /// </summary>
        internal static bool El(string s, HashSet<char> hs, HashSet<char> cs)
        {
            // Blank input is always rejected.
            if (s.IsWhiteSpace()) return false;
            foreach (char c in s)
            {
                if (cs.Contains(c)) break;
                if (hs.Contains(c)) return false;
            }
            return true;
        }
        internal static bool Ck(string s)
        {
            // With no rule set, every string passes.
            if (Ex==null) return true;
            return Ex(s);
        }
        #endregion
    }
    // 代码格式
    internal class SiteTemplateMetaReplacer
    { 
        #region 变量
        /// <summary>
        /// Every data row must have exactly this many fields: Dm, T, K, D, U, Hd, Bd.
        /// </summary>
        private static int G = 7;
        private static int R = 1;
        private static bool O { get; set; }
        /// <summary>
        /// TITLE
        /// </summary>
        private static string T { get; set; }
        /// <summary>
        /// KEYWORDS
        /// </summary>
        private static string K { get; set; }
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        private static string D { get; set; }
        private static Task<bool> M { get; set; }
        #endregion

        #region 业务方法
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="m"></param>
        /// <param name="url"></param>
        internal static void A(Ttdw m, string url)
        {
            M = Ete.K();
            O = false;
            D = null;
            K = null;
            T = null;
            // The fields are cleared before this check, so an early return makes B hand back its
            // input unchanged.
            if (!Ivlk.My.IsContains(Wyx.X7)) return;
            // 初始化替换数据集合
            bool b;
            Tdm m1 = SiteCopyHelper.Gtm(m, url,out b);
            if (m1 == null) return;
            // At least one of title, keywords or description must be non-null. Empty values then
            // replace nothing.
            if (m1.T == null && m1.K == null && m1.D == null) return;
            if (m1.T.HasValue()) T = m.E27 ? m1.T.Tu() : m1.T;
            if (m1.K.HasValue()) K = m.E27 ? m1.K.Tu() : m1.K;
            if (m1.D.HasValue()) D = m.E27 ? m1.D.Tu() : m1.D;
            O = true;
        }
        /// <summary>
        /// 从原始Html里替换TDK
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        internal static string B(string s)
        {
            if (s.IsWhiteSpace()) return s;
            // O is false unless A reached its end.
            if (!O) return s;
            // Title, keywords and description are applied in that order, and each only when set.
            if (T != null) s = s.SetHtmlTitle(T);
            if (K != null) s = s.SetHtmlKeywords(K);
            if (D != null) s = s.SetHtmlDescription(D);
            return s;
        }
        /// <summary>
        /// 识别替换数据
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        internal static List<Tdm> Tm(string s, out List<string> msgs)
        {
            LineGroupSplitter o = new LineGroupSplitter(G, R);
            List<string[]> rs2 = o.Tm(s, out msgs);
            // With no parsed rows, msgs becomes null even if the parser wrote messages. Callers
            // must handle null.
            if (!rs2.HasRow())
            {
                msgs = null;
                return null;
            }
            List<Tdm> rs = new List<Tdm>();
            int i = 0;
            foreach (string[] vs in rs2)
            {
                // Rows are numbered from 1 in messages.
                i++;
                // Rows with the wrong field count or a blank domain are skipped.
                if (vs.Length != G)
                {
                    string msg = string.Format(So.Sd, i);
                    msgs.Add(msg);
                    continue;
                }
                if (vs[0].IsWhiteSpace())
                {
                    string msg = string.Format(So.Xt, i);
                    msgs.Add(msg);
                    continue;
                }
                string u = vs[4];
                if (u.HasValue())
                {
                    // A bad URL only adds a message. The row is still kept with the URL as given.
                    if (!u.Ihu())
                    {
                        string msg = string.Format(So.Ht, i);
                        msgs.Add(msg);
                    }
                    else
                    {
                        if (u.IsUrl(out string absolute)) u = absolute;
                        else
                        {
                            string msg = string.Format(So.Mv,i);
                            msgs.Add(msg);
                        }
                    }
                }
                Tdm m = new Tdm()
                {
                    Dm = vs[0],
                    T = vs[1],
                    K = vs[2],
                    D = vs[3],
                    U = u,
                    Hd = vs[5],
                    Bd = vs[6],
                };
                rs.Add(m);
            }
            // Returns null, not an empty list, when no row survives.
            if (rs.Count > 0) return rs;
            return null;
        }
        /// <summary>
        /// 转换成字符串
        /// </summary>
        /// <param name="rs"></param>
        /// <returns></returns>
        internal static string Ts(List<Tdm> rs)
        {
            if (rs == null) return null;
            LineGroupSplitter o = new LineGroupSplitter(G,R);
            // Field order must match the order TranslationTextMapper reads, so the output parses back the same.
            return o.Ts(rs.Select(p => new string[] { p.Dm, p.T, p.K, p.D, p.U, p.Hd, p.Bd }).ToList());
        }
        #endregion
    }
    // 代码格式
    internal class GoogleTranslatorSetup
    { 
        #region 变量
        /// <summary>
        /// 标志字典有没有初始化
        /// </summary>
        private static bool M { get; set; }
        /// <summary>
        /// 配置信息
        /// </summary>
        private static GoogleTranslateClient G { get; set; }
        #endregion

        #region 业务方法
        /// <summary>
        /// State is reset first, so any failed check leaves B returning null.
        /// </summary>
        internal static void A(Ttdw md)
        {
            M = false;
            G = null;
            string[] gt = Tool.Models.Phjm.Gt;
            char[] pg = Tool.Models.Tqsj.Pg;
            // These bounds checks guard the indexing on the next line.
            if (gt == null || pg == null || gt.Length <= 9 || pg.Length <= 15 || gt[9] == null || gt[9].Length <= 1) return;
            if (gt[9][1] != pg[15]) return;
            if (!Sram.T(15)) return;
            if (!md.H6) return;
            if (md.H7.IsWhiteSpace()) return;
            G = new GoogleTranslateClient(md.H7, md.H8);
            M = true;
        }
        /// <summary>
        /// Returns null until A succeeds, and also while C holds at call time.
        /// </summary>
        internal static GoogleTranslateClient B()
        {
            if (!M) return null;
            if (C()) return null;
            return G;
        }
        #endregion

        #region 辅助方法
        private static bool C()
        {
            if (Tool.Models.Lyzy.P6 && !Tool.Models.Xsd.Nr.HasRow()) return true;
            return false;
        }
        #endregion
    }
    // 代码格式
    internal class BaiduTranslatorSetup
    { 
        #region 变量
        /// <summary>
        /// 标志字典有没有初始化
        /// </summary>
        private static bool M { get; set; }
        /// <summary>
        /// 配置信息
        /// </summary>
        private static BaiduTranslateClient Bd { get; set; }
        #endregion

        #region 业务方法
        /// <summary>
        /// State is reset first, so any failed check leaves B returning null.
        /// </summary>
        internal static void A(Ttdw md)
        {
            M = false;
            Bd = null;
            string[] n7 = Tool.Models.Jnh.N7;
            char[] v = Tool.Models.Nfo.L;
            if (n7 == null || v == null || n7.Length <= 10 || v.Length <= 16 || n7[10] == null || n7[10].Length <= 1) return;
            if (n7[10][1] != v[16]) return;
            if (!md.H4) return;
            if (md.H1.IsWhiteSpace() || md.H2.IsWhiteSpace()) return;
            string from = md.H9;
            string to = md.H10;
            // The source value must be in the list from TranslationLanguageList.Gl(true), and the target in the list
            // from TranslationLanguageList.Gl(false).
            if (!TranslationLanguageList.Gl(true).Exists(p => p.Value.IsEquals(from))) return;
            if (!TranslationLanguageList.Gl(false).Exists(p => p.Value.IsEquals(to))) return;
            Ftm m = new Ftm()
            {
                Fm = from,
                Tm = to,
            };
            Bd = new BaiduTranslateClient(md.H1, md.H2, m, md.H3);
            M = true;
        }
        internal static BaiduTranslateClient B()
        {
            if (!M) return null;
            if (C()) return null;
            return Bd;
        }
        #endregion

        #region 辅助方法
        private static bool C()
        {
            if (Tool.Models.Eoc.L && !Tool.Models.Dudr.U9.HasRow()) return true;
            return false;
        }
        #endregion
    }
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
        /// The proxy is returned only for a request type whose CopyRunState.C flag is set. Unknown types get
        /// null.
        /// </summary>
        internal static IWebProxy Gwp(Fte type)
        {
            if (Wpx == null) return null;
            if (CopyRunState.C == null) return null;
            if (type == Fte.Qiq)
            {
                if (!CopyRunState.C.M6) return null;
                return Wpx;
            }
            else if (type == Fte.Oig)
            {
                if (!CopyRunState.C.M7) return null;
                return Wpx;
            }
            else if (type == Fte.F8)
            {
                if (!CopyRunState.C.M8) return null;
                return Wpx;
            }
            else if (type == Fte.F9)
            {
                if (!CopyRunState.C.M9) return null;
                return Wpx;
            }
            return null;
        }
        #endregion
    }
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
