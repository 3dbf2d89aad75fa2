using DwrUtility;
using System.Collections.Generic;

namespace Tool.Common
{
    class WildcardRuleMatcher
    {
        /// <summary>
        /// 是包含
        /// </summary>
        /// <param name="rs"></param>
        /// <param name="ht"></param>
        /// <returns></returns>
        internal static bool IsContains(List<KeyValue<string, bool>> rs, string ht)
        {
            // When rs.HasRow() is false nothing can match, so the result is false.
            if (!rs.HasRow()) return false;
            //根据key这个规则，有有返回true 没有返回false
            foreach (var r in rs)
            {
                // A true Value marks Key as a wildcard pattern; a false Value means exact
                // comparison.
                if (r.Value)
                {
                    // A wildcard rule that fails moves on and is never retried as an exact match.
                    if (!ht.IsContainsWildcard(r.Key)) continue;
                    return true;
                }
                if (ht.IsEquals(r.Key)) return true;
            }
            return false;
        }
    }
}
