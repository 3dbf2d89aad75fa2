/*
 * Normalises a path by replacing Njhkz.Qu with Nwx.D, trimming a leading slash, and dropping every
 * character found in Mxst.Gi.
 */
using System.Collections.Generic;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 使用特殊文件时名字处理
    /// </summary>
    internal class SpecialPathName
    {
       
        /// <summary>
        /// 替换掉网络路径中特殊的字符
        /// 文件路径是 a/b/c?e%f?g=t&d=22
        /// 转换为 a/b/c?e22fg=t&d22
        /// % 和 ? 需要处理
        /// 不然Exists 会判断为存在 但是创建文件夹会抛出异常
        /// 正常情况下都是文件名 但是极少数情况下是模块文件
        /// </summary>
        /// <param name="np"></param>
        /// <returns></returns>
        internal static string Normalize(string np, string sd)
        {
            if (np == null)
            {
                return string.Empty;
            }
            string ns = np.Replace(Njhkz.Qu, Nwx.D).TrimStartSlash();
            // When no special character is found, the replaced and trimmed string is returned;
            // otherwise the stripped copy is returned.
            if (!RemoveSpecialChars(ns, out var str))
            {
                return ns;
            }
            return str;
        }

        private static HashSet<char> SpecialChars { get; set; }

        /// <summary>
        /// 统计字符
        /// </summary>
        /// <param name="nn"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        internal static bool RemoveSpecialChars(string nn, out string str)
        {
            // The special-character set is built from Mxst.Gi on first call and reused afterwards.
            if (SpecialChars == null)
            {
                SpecialChars = Mxst.Gi.ToCharArray().ToHashSetNew();
            }
            if (nn == null)
            {
                str = null;
                return false;
            }
            StringBuilder j = new StringBuilder();
            bool k = false;
            foreach (var x in nn)
            {
                if (SpecialChars.Contains(x))
                {
                    k = true;
                }
                else
                {
                    j.Append(x);
                }
            }
            // str is null whenever the result is false, including for null input, so callers must
            // check the return value first. Example: if '?' is in the set, "a?b" returns true with
            // str "ab".
            str = k ? j.ToString() : null;
            return k;
        }
    }
}
