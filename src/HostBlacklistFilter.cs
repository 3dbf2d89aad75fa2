using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 黑名单过滤
    /// </summary>
    class HostBlacklistFilter
    {
        static HashSet<string> Lst;

        internal static void A(Func<List<BlacklistHostItem>> func)
        {
            // 黑名单
            Lst = null;

            // Filtering is active only when E.G9 is 16. Otherwise Lst stays null and every URL
            // passes.
            if (E.G9 != 16)
            {
                return;
            }

            var bl = func?.Invoke();

            if (bl != null && bl.Count > 0)
            {
                Lst = bl.Select(p => p.B).ToHashSetNew();
            }
        }

        internal static bool B(string url)
        {
            if (Lst == null)
            {
                return true;
            }
            return B(url.ToUri());
        }

        /// <summary>
        /// True means the host is allowed. An inactive list passes everything, but a URL that
        /// yields no Uri is rejected.
        /// </summary>
        internal static bool B(Uri uri)
        {
            if (Lst == null)
            {
                return true;
            }

            if (uri == null)
            {
                return false;
            }

            return !Lst.Contains(uri.Host);
        }
    }
}
