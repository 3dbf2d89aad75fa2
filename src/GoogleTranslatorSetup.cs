using DwrUtility;
using System;
using Tool.Models;

namespace Tool.Common
{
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
}
