using System;
using System.Collections.Generic;
using DwrUtility;
using DwrUtility.Agorithm;

namespace Tool.Common
{
    class SpanOverlapFilter
    {
        /// <summary>
        /// Keeps each range [Key, Key+Value) that overlaps some keyword span [Position,
        /// Position+Keyword.Length), in ascending Key order. Ranges (0,3),(5,2),(10,4) with a
        /// length-3 keyword at 6 keep only (5,2).
        /// </summary>
        internal static List<KeyValue<int, int>> ChineseOverride<T>(List<KeyValue<int, int>> list, List<PositionKeywordModel<T>> nus)
        {
            //做了排序
            List<KeyValue<int, int>> results = new List<KeyValue<int, int>>();
            // Both sorts are in place, so the caller's lists come back reordered.
            list.Sort((a, b) => a.Key.CompareTo(b.Key));
            nus.Sort((a, b) => a.Position.CompareTo(b.Position));
            int nusIndex = 0;
            int manyIndex = 0;
            // An empty list on either side gives an empty result.
            while (nusIndex < nus.Count && manyIndex < list.Count)
            {
                var nu = nus[nusIndex];
                var r = list[manyIndex];
                // 重叠区间计算
                int start = Math.Max(nu.Position, r.Key);
                int end = Math.Min(nu.Position + nu.Keyword.Length, r.Key + r.Value);
                // Strict less-than: ranges that only touch a keyword, and zero-length ones, are
                // never kept.
                if (start < end)
                {
                    // 存在重叠，保留此区间
                    results.Add(r);
                    // Each range is added at most once, even if several keywords hit it.
                    manyIndex++; // 当前区间已使用，移动到下一个区间
                    continue;
                }

                // 无重叠，根据位置关系调整索引
                if (nu.Position + nu.Keyword.Length <= r.Key)
                {
                    // 钥匙区间在当前区间之前，移动到下一个钥匙区间
                    nusIndex++;
                }
                else
                {
                    // 当前区间在钥匙区间之前，移动到下一个区间
                    manyIndex++;
                }
            }

            return results;
        }

    }
}
