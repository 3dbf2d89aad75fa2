using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using Tool.Models;
using System.Text.RegularExpressions;
using System.Web;
using System.IO;
using DwrUtility;

namespace Tool.Common
{
    /// <summary>
    /// 静态文件表达式解析
    /// 服务器可以通过表达式 拼接处完整的静态文件地址
    /// </summary>
    internal class HrefFileParser
    {
        internal static Tool.Models.HrefFileContent Pv(string ph)
        {
            if (!File.Exists(ph))
            {
                return null;
            }
            try
            {
                string txt = File.ReadAllText(ph, Encoding.UTF8);
                HrefFileContent cd = G(Gt(txt));
                if (cd.A.HasRow() || cd.B.HasRow())
                {
                    return cd;
                }
                return null;
            }
            catch (Exception)
            {

            }
            return null;
        }
        /// <summary>
        /// 去除注释
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        internal static string Gt(string txt)
        {
            string[] rs = txt.Split(new char[] { Wlydg.Hj, Bhpp.Yh }, TextMatchOptions.Ree);
            List<string> cs = new List<string>();
            foreach (string sc in rs)
            {
                if (!sc.IsStartsWith(Kggeg.A))
                {
                    cs.Add(sc);
                }
            }
            return cs.ToStr(Chbi.P);
        }

        /// <summary>
        /// 解析表达式
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        internal static HrefFileContent G(string txt)
        {
            HrefFileContent cd = new HrefFileContent();
            Regex reg = Gr();
            Regex rly = Gc();

            Regex ht = new Regex(Ffv.Xt);
            Match mc = ht.Match(txt);
            if (mc.Success)
            {
                int kgi = mc.Index;
                string rs = txt.Substring(0, kgi);
                string rls = txt.Substring(kgi, txt.Length - kgi);
                cd.A = Gl(rs, reg);
                cd.B = Gl(rls, rly);
            }
            else
            {
                cd.A = Gl(txt, reg);
                cd.B = null;
            }
            return cd;
        }

        /// <summary>
        /// 解析正则
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="reg"></param>
        /// <returns></returns>
        internal static Dictionary<string, string> Gl(string txt, Regex reg)
        {
            MatchCollection mtc = reg.Matches(txt);
            Dictionary<string, string> data = new Dictionary<string, string>();
            RelativePathNormalizer swq = new RelativePathNormalizer();
            foreach (Match mc in mtc)
            {
                //匹配的Key
                string kgi = mc.Result(Fidt.V);
                //匹配的value
                string kgm = mc.Result(Kbk.S);
                string findpath = swq.B(kgi);
                data.TryAddDict(findpath, kgm);
            }
            return data;
        }

        private static Regex R { get; set; }

        private static Regex Gr()
        {
            if (R != null)
            {
                return R;
            }
            R = new Regex(Ngql.D, RegexOptions.IgnoreCase);
            return R;
        }

        private static Regex R1 { get; set; }

        private static Regex Gc()
        {
            if (R1 != null)
            {
                return R1;
            }
            R1 = new Regex(Dgq.U1, RegexOptions.IgnoreCase);
            return R1;
        }
    }
}
