namespace Tool.Common
{
    using DwrUtility;
    using Tool.Models;
    using RestSharp;
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;

    /// <summary>
    /// 不跳过指定的接口或者跳过
    /// </summary>
    internal class UrlRegexFilter
    {
        #region 不跳过指定的接口或者跳过

        /// <summary>
        /// 不跳过指定的接口或者跳过
        /// </summary>
        private static List<Regex> M { get; set; }

        /// <summary>
        /// 不跳过指定的接口或者跳过
        /// </summary>
        internal static void A(Ttdw m)
        {
            // Cleared first, so a run that stops early leaves no filter from an earlier
            // configuration.
            M = null;
            if (!Gv.A19)
            {
                return;
            }
            #region 排除
            if (m.J9.IsWhiteSpace())
            {
                return;
            }
            // Blank entries are dropped, and patterns that fail to compile are skipped without
            // notice.
            List<string> regs = m.J9.Split(new string[] { Wjh.Ny }, TextMatchOptions.Ree).Where(p => p.HasValue()).ToList();
            List<Regex> list = new List<Regex>();
            foreach (string reg in regs)
            {
                try
                {
                    list.Add(new Regex(reg));
                }
                catch (Exception)
                {
                }
            }
            // If no pattern compiled, M stays null and B lets every URL through.
            if (list.Count <= 0)
            {
                return;
            }
            M = list;
            #endregion
        }

        /// <summary>
        /// 不跳过指定的接口或者跳过
        /// </summary>
        internal static bool B(string u)
        {
            // With no filter every URL passes. Otherwise only URLs matching at least one pattern
            // pass.
            if (M == null)
            {
                return true;
            }
            if (M.Exists(p => p.IsMatch(u)))
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
