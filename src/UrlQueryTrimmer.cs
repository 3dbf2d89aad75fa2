/*
 * Cuts a string at the first occurrence of a marker and keeps only what comes before it.
 */
using System;
using DwrUtility;

namespace Tool.Common
{
    /// <summary>
    ///     URL 帮助类
    /// </summary>
    internal class UrlQueryTrimmer
    {
        /// <summary>
        ///     删除参数
        /// </summary>
        internal static string A(string u)
        {
            // A null input gives an empty string, so callers never get null back.
            if (u == null)
            {
                return string.Empty;
            }

            // The search is ordinal and uses the first match only; if the marker is absent, u
            // comes back whole.
            var index = u.IndexOf(Zgjzc.F4, StringComparison.Ordinal);
            if (index > -1)
            {
                return u.SubStr(0, index);
            }

            return u;
        }
    }
}
