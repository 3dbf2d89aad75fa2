using DwrUtility;
using System;
using Tool.Models;

namespace Tool.Common
{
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
            TranslationLanguagePair m = new TranslationLanguagePair()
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
}
