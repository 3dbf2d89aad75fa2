using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Models;

namespace Tool.Common
{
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
            // Field order must match the order Tm reads, so the output parses back the same.
            return o.Ts(rs.Select(p => new string[] { p.Dm, p.T, p.K, p.D, p.U, p.Hd, p.Bd }).ToList());
        }
        #endregion
    }
}
