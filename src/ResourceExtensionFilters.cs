using DwrUtility;
using DwrUtility.Agorithm;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    // 代码格式
    internal class ResourceExtensionFilters
    { 
        #region 变量
        private static ExtensionWordFilter F { get; set; }
        private static ExtensionWordFilter B { get; set; }
        private static ExtensionWordFilter C { get; set; }
        private static ExtensionWordFilter D { get; set; }
        private static ExtensionWordFilter G { get; set; }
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
        internal static ExtensionWordFilter Ga => F;
        internal static ExtensionWordFilter Gb => B;
        internal static ExtensionWordFilter Gc => C;
        internal static ExtensionWordFilter Gd => D;
        internal static ExtensionWordFilter Ge => G;
        /// <summary>
        /// Mode 1 uses the default list and sets Ai; mode 2 uses the caller's text. Zero, negative
        /// or any other value, or a failed Zhez.A, gives Sl 0 and no trie.
        /// </summary>
        private static ExtensionWordFilter Sk(int v, string t, string def)
        {
            if (!Zhez.A()) return new ExtensionWordFilter
            {
                Sl = 0,
                Ai = false,
                Biz = null
            };
            if (v <= 0) return new ExtensionWordFilter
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
                return new ExtensionWordFilter
                {
                    Sl = 1,
                    Ai = true,
                    Biz = new TrieTreeBiz<bool>(dc, true)
                };
            }
            else if (v == 2)
            {
                Dictionary<string, bool> dc = CommonExtensions.Snl(t, Swk.A).ToDict(p => p, p => false, true);
                return new ExtensionWordFilter
                {
                    Sl = 2,
                    Ai = false,
                    Biz = new TrieTreeBiz<bool>(dc, true)
                };
            }
            return new ExtensionWordFilter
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
}
