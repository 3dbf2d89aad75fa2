/*
 * Loads link-rewrite modes into static state. A first takes defaults from new Ttdw(false) and
 * replaces them with m's values only when a character comparison holds, recording the outcome in
 * P. Hl, B1, C, D, E1, F and G each turn one mode into a replacement value through an out
 * parameter. They return true when the caller should use that value and false, with null,
 * otherwise. Dfa uses A20 and P to decide whether to overwrite one attribute on selected nodes. A
 * must run before any of the others.
 */
using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 處理情報,CSS
    /// </summary>
    internal class LinkRewriteRules
    {
        #region set bool
        /// <summary>
        /// Mode numbers. Their defaults come from Ttdw(false), and m's values replace them only
        /// when the check in A passes.
        /// </summary>
        private static int A9 { get; set; }
        private static int A14 { get; set; }
        private static int A15 { get; set; }
        private static int A16 { get; set; }
        private static int A17 { get; set; }
        private static int A18 { get; set; }
        private static int A20 { get; set; }
        /// <summary>
        /// True only when A copied the modes from m. Dfa depends on it.
        /// </summary>
        private static bool P { get; set; }
        #endregion

        #region 讀取設定
        internal static void A(Ttdw m)
        {
            // Defaults are applied first, so a failed check leaves the default modes rather than
            // those from an earlier load.
            Ttdw d = new Ttdw(false);
            A9 = d.A9;
            A14 = d.A14;
            A15 = d.A15;
            A16 = d.A16;
            A17 = d.A17;
            A18 = d.A18;
            A20 = d.A20;
            P = false;
            // The condition is false when either array is null or too short, or when the entry at
            // index 13 is null or shorter than two characters.
            if(!(Vrbil.Tj != null && Kiuh.F != null && Vrbil.Tj.Length > 13 && Kiuh.F.Length > 19 && Vrbil.Tj[13] != null && Vrbil.Tj[13].Length > 1 ? Vrbil.Tj[13][1] == Kiuh.F[19] : false)){
                return;
            }

            A9 = m.A9;
            A14 = m.A14;
            A15 = m.A15;
            A16 = m.A16;
            A17 = m.A17;
            A18 = m.A18;
            A20 = m.A20;
            P = true;
        }
        #endregion

        #region URLのメタ情報
        /// <summary>
        /// Hl maps A9 to a result. Mode 0 gives Ss.Yv, 1 gives Svap.L and 2 gives false. Mode 4
        /// resolves u against p and formats the result with Oad.R. Mode 5 returns the resolved URL.
        /// Mode 6 gives Ss.Yv only for hosts listed in Ind.Hs. Any other value, including 3, gives
        /// false. Mode 3 is handled by B1.
        /// </summary>
        internal static bool Hl(string u, string p, out string nu, Action tg)
        {
            if (A9 == 0)
            {
                nu = Ss.Yv;
                return true;
            }
            else if (A9 == 1)
            {
                nu = Svap.L;
                return true;
            }
            else if (A9 == 2)
            {
                nu = null;
                return false;
            }
            else if (A9 == 4)
            {
                // tg runs only after a successful resolve, once nu is set. A failed resolve
                // returns false without calling tg.
                if (CommonExtensions.Tpu(CommonExtensions.ToUr(u), p, out Uri a))
                {
                    nu = string.Format(Oad.R, a);
                    if (tg != null)
                    {
                        tg.Invoke();
                    }
                    return true;
                }
                nu = null;
                return false;
            }
            else if (A9 == 5)
            {
                if (CommonExtensions.Tpu(CommonExtensions.ToUr(u), p, out Uri a))
                {
                    nu = a.ToString();
                    return true;
                }
                nu = null;
                return false;
            }
            else if (A9 == 6)
            {
                if (CommonExtensions.Tpu(CommonExtensions.ToUr(u), p, out Uri a))
                {
                    var hs = a.Host;
                    // The host must end with one of the Ind.Hs entries. When none matches, or the
                    // resolve fails, the result is false with nu null.
                    if (Ind.Hs.Any(h => hs.IsEndsWith(h)))
                    {
                        nu = Ss.Yv;
                        if (tg != null)
                        {
                            tg.Invoke();
                        }
                        return true;
                    }
                }
                nu = null;
                return false;
            }
            nu = null;
            return false;
        }

        /// <summary>
        /// B1 reports success only when A9 is 3, and then gives Ss.Yv.
        /// </summary>
        internal static bool B1(out string lk)
        {

            if (A9 == 3)
            {
                lk = Ss.Yv;
                return true;
            }
            lk = null;
            return false;
        }

        /// <summary>
        /// A15 = 0 blanks the URL to an empty string, 1 keeps it as it is, and any other value
        /// gives false with nu null. D, E1 and G follow the same pattern with A14, A16 and A18.
        /// </summary>
        internal static bool C(string url, out string nu)
        {
            if (A15 == 0)
            {
                nu = "";
                return true;
            }
            else if (A15 == 1)
            {
                nu = url;
                return true;
            }
            else
            {
                _ = A15;
            }
            nu = null;
            return false;
        }

        internal static bool D(string url, out string nu)
        {
            if (A14 == 0)
            {
                nu = "";
                return true;
            }
            else if (A14 == 1)
            {
                nu = url;
                return true;
            }
            else
            {
                _ = A14;
            }
            nu = null;
            return false;
        }

        internal static bool E1(string url, out string nu)
        {
            if (A16 == 0)
            {
                // Here mode 0 gives Xmv.M rather than an empty string.
                nu = Xmv.M;
                return true;
            }
            else if (A16 == 1)
            {
                nu = url;
                return true;
            }
            else
            {
                _ = A16;
            }
            nu = null;
            return false;
        }

        /// <summary>
        /// F uses A17. Mode 0 gives Ss.Yv, 1 gives Eben.Mq and 5 keeps the URL. Mode 2 and any
        /// other value give false.
        /// </summary>
        internal static bool F(string url, out string nu)
        {
            if (A17 == 0)
            {
                nu = Ss.Yv;
                return true;
            }
            else if (A17 == 1)
            {
                nu = Eben.Mq;
                return true;
            }
            else if (A17 == 2)
            {
                nu = null;
                return false;
            }

            if (A17 == 5)
            {
                nu = url;
                return true;
            }
            nu = null;
            return false;
        }

        internal static bool G(string url, out string nu)
        {
            if (A18 == 0)
            {
                nu = "";
                return true;
            }
            else if (A18 == 1)
            {
                nu = url;
                return true;
            }
            else
            {
                _ = A18;
            }
            nu = null;
            return false;
        }
        #endregion

        #region style.cssから削除する
        /// <summary>
        /// Dfa does nothing when the check in A failed, when A20 is 1 or when E.G9 is 16.
        /// </summary>
        internal static void Dfa(ref HtmlDocument doc)
        {
            if (!P)
            {
                return;
            }

            if (A20 == 1)
            {
                return;
            }

            if (E.G9 == 16)
            {
                return;
            }

            var list = doc.QuerySelectorAll(Ss.Yi);
            if (!list.HasRow())
            {
                return;
            }
            foreach (HtmlNode n in list)
            {
                // Only nodes that already carry the Ss.Er attribute are changed, and their value
                // becomes Ss.Yv. Nodes without the attribute are left alone.
                HtmlAttribute a = n.Attributes[Ss.Er];
                if (a != null)
                {
                    a.Value = Ss.Yv;
                }
            }
        }
        #endregion
    }
}
