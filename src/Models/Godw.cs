using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tool.Models
{
    /// <summary>
    /// 目录表达式的基础解析
    /// 每个表达式写成 &lt;dir type="IOS"&gt;&lt;path&gt;…&lt;/path&gt;&lt;index&gt;…&lt;/index&gt;…&lt;/dir&gt;
    /// </summary>
    internal abstract class Godw
    {
        private static readonly Regex Rt = new Regex(@"<dir\b[^>]*>.*?</dir\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex Rm = new Regex(@"^\s*<dir\b[^>]*?\btype\s*=\s*[""']?\s*(\w+)", RegexOptions.IgnoreCase);

        private static readonly Regex Rn = new Regex(@"<path\s*>(.*?)</path\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex Rd = new Regex(@"<index\s*>(.*?)</index\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// 提取文件目录表达式
        /// 没有表达式时返回空列表
        /// </summary>
        internal static List<string> Gpt(string txt)
        {
            List<string> ls = new List<string>();
            if (string.IsNullOrWhiteSpace(txt))
            {
                return ls;
            }
            foreach (Match mh in Rt.Matches(txt))
            {
                ls.Add(mh.Value);
            }
            return ls;
        }

        /// <summary>
        /// 解析设备类型
        /// 没有 type 时为 NOR，type 不是 PreviewDeviceType 的名称时失败
        /// </summary>
        internal static bool Gmt(string txt, out PreviewDeviceType mth)
        {
            mth = PreviewDeviceType.NOR;
            if (string.IsNullOrWhiteSpace(txt))
            {
                return false;
            }
            Match mh = Rm.Match(txt);
            if (!mh.Success)
            {
                return true;
            }
            if (Enum.TryParse(mh.Groups[1].Value, true, out PreviewDeviceType tk) && Enum.IsDefined(typeof(PreviewDeviceType), tk))
            {
                mth = tk;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 解析目录
        /// </summary>
        internal static bool Gpn(string txt, out string rs)
        {
            return Gv(Rn, txt, out rs);
        }

        /// <summary>
        /// 解析index
        /// </summary>
        internal static bool Gdv(string txt, out string rs)
        {
            return Gv(Rd, txt, out rs);
        }

        private static bool Gv(Regex reg, string txt, out string rs)
        {
            rs = null;
            if (string.IsNullOrWhiteSpace(txt))
            {
                return false;
            }
            Match mh = reg.Match(txt);
            if (!mh.Success)
            {
                return false;
            }
            string v = mh.Groups[1].Value.Trim();
            if (v.Length == 0)
            {
                return false;
            }
            rs = v;
            return true;
        }
    }
}
