using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 响应头
    /// 状态码
    /// Content-Type
    /// </summary>
    internal class ResponseHeaderParser
    {
        /// <summary>
        /// 匹配状态码
        /// Content-Type
        /// </summary>
        internal static bool Ghs(string txt, out Dictionary<string, LocationHeaderRule> hds)
        {
            if (!Ghh(txt, out Dictionary<string, string> kscsh))
            {
                hds = null;
                return false;
            }
            hds = new Dictionary<string, LocationHeaderRule>();
            foreach (KeyValuePair<string, string> cskh in kscsh)
            {
                if (Gho(cskh.Value, out LocationHeaderRule kv))
                {
                    hds.Add(cskh.Key, kv);
                }
            }
            if (hds.Count == 0)
            {
                hds = null;
                return false;
            }
            return true;
        }

        private static Regex R3 { get; set; }

        internal static bool Ghh(string txt, out Dictionary<string, string> hds)
        {
            if (R3 == null)
            {
                R3 = new Regex(Ceqm.Tx, TextMatchOptions.Sic);
            }
            //匹配目录
            MatchCollection mt = R3.Matches(txt);
            if (mt.Count == 0)
            {
                hds = null;
                return false;
            }
            List<KeyValue> ks = new List<KeyValue>();
            //遍历目录
            foreach (Match mh in mt)
            {
                //header
                string hde = mh.Result(Qho.D).Trim();
                string cts = mh.Result(Roi.T9).Trim();
                ks.Add(new KeyValue(hde, cts));
            }
            hds = ks.GroupBy(s => s.Key, (m, rs) =>
            {
                return new
                {
                    m,
                    v = rs.Select(p => p.Value).ToStr(" ")
                };
            }).ToDictionary(p => p.m, p => p.v);

            return true;
        }
        /// <summary>
        /// 匹配Content-Type
        /// 状态码
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="kv"></param>
        /// <returns></returns>
        internal static bool Gho(string txt, out LocationHeaderRule kv)
        {
            if (!Ghl(txt, out string ln))
            {
                kv = null;
                return false;
            }
            kv = new LocationHeaderRule() { B = ln };
            if (Ghc(txt, out int sc))
            {
                kv.A = sc;
            }
            return true;
        }

        private static Regex R4 { get; set; }

        internal static bool Ghl(string txt, out string ln)
        {
            if (R4 == null)
            {
                R4 = new Regex(Yjfa.L, TextMatchOptions.Sic);
            }
            //匹配目录
            Match mh = R4.Match(txt);
            if (!mh.Success)
            {
                ln = null;
                return false;
            }
            ln = mh.Result(Qho.D).Trim();
            return true;
        }

        private static Regex R5 { get; set; }

        internal static bool Ghc(string txt, out int sc)
        {
            if (R5 == null)
            {
                R5 = new Regex(Vjf.L, TextMatchOptions.Sic);
            }
            //匹配目录
            Match mh = R5.Match(txt);
            if (!mh.Success)
            {
                sc = 0;
                return false;
            }
            if (int.TryParse(mh.Result(Qho.D).Trim(), out sc))
            {
                if (sc > 0)
                {
                    return true;
                }
            }
            sc = 0;
            return false;
        }
    }
}
