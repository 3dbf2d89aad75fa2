using DwrUtility;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 解析目录表达式
    /// </summary>
    internal class DirectoryExpressionParser : Godw
    {
        /// <summary>
        /// 载入目录表达式
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        internal static bool A(string txt, out Dictionary<Tool.Models.PreviewDeviceType, Tool.Models.DirectoryExpressionRule> dict)
        {
            //提取文件目录表达式
            List<string> lis = Gpt(txt);
            //没有表达式
            if (lis.Count == 0)
            {
                dict = null;
                return false;
            }
            List<KeyValue<PreviewDeviceType, DirectoryExpressionRule>> Qq = new List<KeyValue<PreviewDeviceType, DirectoryExpressionRule>>();

            //循环表达式
            foreach (string sv in lis)
            {
                if (!Gmt(sv, out PreviewDeviceType tk))
                {
                    continue;
                }
                if (B(sv, out DirectoryExpressionRule mv, tk))
                {
                    //解析正则
                    if (DirectoryRegexParser.A(sv, tk, out Regex rg, out Regex rp))
                    {
                        mv.H = rg;
                        mv.I = rp;
                    }
                    Qq.Add(new KeyValue<PreviewDeviceType, DirectoryExpressionRule>(tk, mv));
                }
            }

            //判断是否匹配到
            if (Qq.Count == 0)
            {
                dict = null;
                return false;
            }

            dict = Qq.ToDict<KeyValue<PreviewDeviceType, DirectoryExpressionRule>, PreviewDeviceType, DirectoryExpressionRule>(p => p.Key, p => p.Value);
            return true;
        }

        /// <param name="txt"></param>
        /// <param name="mv"></param>
        /// <returns></returns>
        internal static bool B(string txt, out DirectoryExpressionRule mv, PreviewDeviceType mth)
        {
            if (txt.IsWhiteSpace())
            {
                mv = null;
                return false;
            }
            if (!Gpn(txt, out string rs))
            {
                mv = null;
                return false;
            }
            //解析index
            if (!Gdv(txt, out string ipg))
            {
                mv = null;
                return false;
            }

            string rsk = string.Format(Zcvh.Y, rs);
            if (mth == PreviewDeviceType.IOS)
            {
                rsk = string.Format(Fypd.Gh, rs);
            }

            mv = new DirectoryExpressionRule()
            {
                A = rsk,
                B = ipg
            };

            //解析Content-Type
            int uin = Shm.Ghn(txt);
            if (uin > 1)
            {
                if (Shm.Ghs(txt, out Dictionary<string, string> ksm, out string vsk))
                {
                    mv.C = ksm;
                    mv.D = vsk;
                }
            }
            else if (uin == 1)
            {
                if (Shm.Gho(txt, out string vsk))
                {
                    mv.D = vsk;
                }
            }
            //解析响应头
            if (ResponseHeaderParser.Ghs(txt, out Dictionary<string, LocationHeaderRule> kfds))
            {
                mv.E = kfds;
            }
            //解析状态码
            if (Aaen.Ghs(txt, out Dictionary<string, int> rscs))
            {
                mv.G = Ec(rscs, mv.E);
            }
            //解析扩展名
            if (DirectoryExtensionParser.Ghs(txt, out Dictionary<string, string> fsf))
            {
                mv.F = fsf;
            }
            return true;
        }

        /// <summary>
        /// 移除和响应头一样的 状态码
        /// </summary>
        /// <param name="scs"></param>
        /// <param name="rds"></param>
        /// <returns></returns>
        private static Dictionary<string, int> Ec(Dictionary<string, int> scs, Dictionary<string, LocationHeaderRule> rds)
        {
            if (rds == null)
            {
                return scs;
            }
            Dictionary<string, int> nsc = new Dictionary<string, int>();
            foreach (KeyValuePair<string, int> bwk in scs)
            {
                if (!rds.TryGetValue(bwk.Key, out LocationHeaderRule bvk))
                {
                    nsc.Add(bwk.Key, bwk.Value);
                    continue;
                }
                if (bwk.Value != bvk.A)
                {
                    nsc.Add(bwk.Key, bwk.Value);
                }
            }
            return nsc;
        }

     }
}
