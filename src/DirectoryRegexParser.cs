using DwrUtility;
using System;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 正则解析
    /// </summary>
    internal class DirectoryRegexParser
    {
        internal static bool A(string txt, PreviewDeviceType mth, out Regex rg, out Regex rp)
        {
            if (mth == PreviewDeviceType.ANDRIOD)
            {
                rp = null;
                if (!G(txt, out string rs))
                {
                    rg = null;
                    return false;
                }
                rg = new Regex(rs);
                return true;
            }
            if (mth == PreviewDeviceType.IOS)
            {
                rg = null;
                rp = null;
                if (!P(txt, out string rs, out string rsu))
                {
                    rg = null;
                    rp = null;
                    return false;
                }
                if (rs != null)
                {
                    rg = new Regex(rs);
                }
                if (rsu != null)
                {
                    rp = new Regex(rsu);
                }
                return true;
            }
            rg = null;
            rp = null;
            return false;
        }

        /// <summary>
        /// 解析xml目录表达式 是否开启ANDRIOD
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="rg"></param>
        /// <returns></returns>
        internal static bool G(string txt, out string rg)
        {
            if (!Hr(txt))
            {
                rg = null;
                return false;
            }
            return Gg(txt, out rg);
        }

        /// <summary>
        /// 解析xml目录表达式 是否开启IOS
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="rg1"></param>
        /// <param name="rg2"></param>
        /// <returns></returns>
        internal static bool P(string txt, out string rg1, out string rg2)
        {
            if (!Hr(txt))
            {
                rg1 = null;
                rg2 = null;
                return false;
            }

            bool bln1 = Gg(txt, out string rs1);
            bool bln2 = Gp(txt, out string rs2);

            if (bln1 && bln2)
            {
                rg1 = rs1;
                rg2 = rs2;
                return true;
            }
            if (bln1)
            {
                rg1 = rs1;
                rg2 = null;
                return true;
            }
            if (bln2)
            {
                rg1 = null;
                rg2 = rs2;
                return true;
            }
            rg1 = null;
            rg2 = null;
            return false;
        }

        private static Regex R1 { get; set; }

        private static Regex R2 { get; set; }

        private static bool Gg(string txt, out string rg)
        {
            if (R1 == null)
            {
                R1 = new Regex(Xnxp.Pq, TextMatchOptions.Sic);
            }
            return Cm1(txt, R1, out rg);
        }

        private static bool Gp(string txt, out string rg)
        {
            if (R2 == null)
            {
                R2 = new Regex(Aqng.A7, TextMatchOptions.Sic);
            }
            return Cm1(txt, R2, out rg);
        }

        private static bool Cm1(string txt, Regex reg, out string rg)
        {
            Match mch = reg.Match(txt);
            if (!mch.Success)
            {
                rg = null;
                return false;
            }
            string rgs = mch.Result(Qho.D).Trim();
            try
            {
                Regex tgs = new Regex(rgs);
                rg = rgs;
                return true;
            }
            catch (Exception)
            {
                rg = null;
                return false;
            }
        }


        /// <summary>
        /// 判断是否包含标签
        /// <root></root>
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private static bool Hr(string txt)
        {
            return txt.IndexOf(Rawt.Wq, StringComparison.OrdinalIgnoreCase) > 0;
        }
    }
}
