/*
 * Provides cached PositionLeftMatchStopBiz matchers keyed by a pair of Dcy and Lte values. GetAll
 * builds the cache on first use. Each key is string.Format(Ept.K, dy, le), and each entry gets its
 * own matcher holding every separator from GetSeparators. Get formats the same key and returns
 * null for any pair not in the table.
 */
using System.Collections.Generic;
using System.Linq;
using DwrUtility.Agorithm;
using Tool.Models;

namespace Tool.Common
{
    internal class LeftSeparatorMatchers
    {

        internal static PositionLeftMatchStopBiz Get(Dcy dy, Lte le)
        {
            // The key must be formatted exactly as in GetAll; a pair not registered there yields
            // null, which callers must handle.
            if (GetAll().TryGetValue(string.Format(Ept.K, dy, le), out var pm))
            {
                return pm;
            }
            else
            {
                return null;
            }
        }

        private static Dictionary<string, PositionLeftMatchStopBiz> Cache { get; set; }

        /// <summary>
        /// GetDatePosiition 获取
        /// 忽略日期分割符| H1 | H2 | H4 | H5 |
        /// 忽略主机分割符| H4 | H5 |
        /// </summary>
        /// <returns></returns>
        internal static Dictionary<string, PositionLeftMatchStopBiz> GetAll()
        {
            if (Cache != null)
            {
                return Cache;
            }
            var list = GetSeparators();

            // Eleven pairs are registered: Dcy.I1 and Dcy.I2 each with Lte.I1 to I5, plus Dcy.I0
            // with Lte.I0. All use the same separator list, but Build runs once per key, so no two
            // keys share a matcher instance.
            Cache = new Dictionary<string, PositionLeftMatchStopBiz>
            {
                {string.Format(Ept.K,Dcy.I1,Lte.I1),Build(list)},
                {string.Format(Ept.K,Dcy.I1,Lte.I2),Build(list)},
                {string.Format(Ept.K,Dcy.I1,Lte.I3),Build(list)},
                {string.Format(Ept.K,Dcy.I1,Lte.I4),Build(list)},
                {string.Format(Ept.K,Dcy.I1,Lte.I5),Build(list)},

                {string.Format(Ept.K,Dcy.I2,Lte.I1),Build(list)},
                {string.Format(Ept.K,Dcy.I2,Lte.I2),Build(list)},
                {string.Format(Ept.K,Dcy.I2,Lte.I3),Build(list)},
                {string.Format(Ept.K,Dcy.I2,Lte.I4),Build(list)},
                {string.Format(Ept.K,Dcy.I2,Lte.I5),Build(list)},

                {string.Format(Ept.K,Dcy.I0,Lte.I0),Build(list)},
            };

            return Cache;
        }

        /// <summary>
        /// 构建匹配器
        /// </summary>
        /// <returns></returns>
        private static PositionLeftMatchStopBiz Build(List<string> rs)
        {
            var positionBiz = new PositionLeftMatchStopBiz();
            foreach (var item in rs)
            {
                // Separators are inserted one by one into the matcher.
                positionBiz.Insert(item);
            }
            return positionBiz;
        }

        /// <summary>
        /// 获取日期分割符
        /// </summary>
        /// <returns></returns>
        private static List<string> GetSeparators()
        {
            var hx = new List<string>();

            // Separators are three strings from Tw, followed by each character of Kpu.Sw as its
            // own one-character string.
            var list = new List<string>() { Tw.Iv, Tw.Hv, Tw.Am };
            hx.AddRange(list);

            var chars = Kpu.Sw.ToCharArray();
            hx.AddRange(chars.Select(p => p.ToString()).ToList());
            return hx;
        }
    }
}
