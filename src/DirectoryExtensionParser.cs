using DwrUtility;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 扩展名
    /// </summary>
    internal class DirectoryExtensionParser
    {
        private static Regex R3 { get; set; }

        internal static bool Ghs(string txt, out Dictionary<string, string> fs)
        {
            if (R3 == null)
            {
                R3 = new Regex(Msw.Ox, TextMatchOptions.Sic);
            }
            //匹配目录
            MatchCollection mt = R3.Matches(txt);
            if (mt.Count == 0)
            {
                fs = null;
                return false;
            }
            List<KeyValue> ks = new List<KeyValue>();
            //遍历目录
            foreach (Match mh in mt)
            {
                //获取文件类型目录
                string dir = mh.Result(Qho.D).Trim();
                //判断文件类型是否为 扩展名
                if (Gho(mh.Result(Roi.T9).Trim(), out string ext))
                {
                    ks.Add(new KeyValue(dir, ext));
                }
            }
            fs = ks.ToDict<KeyValue, string, string>(p => p.Key, p => p.Value);
            return true;
        }


        private static Regex R4 { get; set; }
        /// <summary>
        /// 匹配扩展名 叠加出 表达式
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="ph"></param>
        /// <returns></returns>
        internal static bool Gho(string txt, out string ph)
        {
            if (R4 == null)
            {
                R4 = new Regex(Kgq.P8, TextMatchOptions.Sic);
            }
            Match mh = R4.Match(txt);
            if (!mh.Success)
            {
                ph = null;
                return false;
            }
            string extl = mh.Result(Qho.D).Trim();
            ph = Ylh.A(extl);
            return true;
        }

    }
}
