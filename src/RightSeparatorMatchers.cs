/*
 * Mirrors the left-side table with PositionRightMatchStopBiz matchers, cached under a key
 * formatted from a Dcy and an Lte value. GetAll fills the cache once. Get formats the same key and
 * returns null for pairs that are not registered. Unlike the left table, the two entries for
 * Lte.I2 are built from the separator list with a single space added.
 */
using System.Collections.Generic;
using System.Linq;
using DwrUtility.Agorithm;
using Tool.Models;

namespace Tool.Common
{

    internal class RightSeparatorMatchers
    {

        internal static PositionRightMatchStopBiz Get(Dcy dy, Lte le)
        {
            // Key formatting must match GetAll exactly; any other pair returns null.
            if (GetAll().TryGetValue(string.Format(Ept.K, dy, le), out var pm))
            {
                return pm;
            }
            else
            {
                return null;
            }
        }

        private static Dictionary<string, PositionRightMatchStopBiz> Cache { get; set; }

        /// <summary>
        /// GetDatePosiition 获取
        /// 忽略日期分割符| H1 | H2 | H4 | H5 |
        /// 忽略主机分割符| H4 | H5 |
        /// </summary>
        /// <returns></returns>
        internal static Dictionary<string, PositionRightMatchStopBiz> GetAll()
        {
            if (Cache != null)
            {
                return Cache;
            }
            // nm is a new list holding xo followed by " ", so xo itself stays without the space.
            var xo = GetSeparators();
            var nm = StringListExtensions.WithItems(xo, " ");
            // Eleven pairs are registered: Dcy.I1 and Dcy.I2 with Lte.I1 to I5, plus Dcy.I0 with
            // Lte.I0. Each pair gets a freshly built matcher, even those built from the same list.
            Cache = new Dictionary<string, PositionRightMatchStopBiz>
            {
                {string.Format(Ept.K,Dcy.I1,Lte.I1),Build(xo)},
                {string.Format(Ept.K,Dcy.I1,Lte.I2),Build(nm)},
                {string.Format(Ept.K,Dcy.I1,Lte.I3),Build(xo)},
                {string.Format(Ept.K,Dcy.I1,Lte.I4),Build(xo)},
                {string.Format(Ept.K,Dcy.I1,Lte.I5),Build(xo)},

                {string.Format(Ept.K,Dcy.I2,Lte.I1),Build(xo)},
                {string.Format(Ept.K,Dcy.I2,Lte.I2),Build(nm)},
                {string.Format(Ept.K,Dcy.I2,Lte.I3),Build(xo)},
                {string.Format(Ept.K,Dcy.I2,Lte.I4),Build(xo)},
                {string.Format(Ept.K,Dcy.I2,Lte.I5),Build(xo)},

                {string.Format(Ept.K,Dcy.I0,Lte.I0),Build(xo)},
            };

            return Cache;
        }

        /// <summary>
        /// 构建匹配器
        /// </summary>
        /// <returns></returns>
        private static PositionRightMatchStopBiz Build(List<string> rs)
        {
            var positionBiz = new PositionRightMatchStopBiz();
            foreach (var item in rs)
            {
                // Each separator string is inserted into the matcher in list order.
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

            // The sources are the same as in the left table: three Tw strings, then each character
            // of Kpu.Sw as a one-character string.
            hx.AddRange(new List<string>() { Tw.Iv, Tw.Hv, Tw.Am });

            var chars = Kpu.Sw.ToCharArray();
            hx.AddRange(chars.Select(p => p.ToString()).ToList());
            return hx;
        }

    }
}
