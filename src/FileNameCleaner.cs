/*
 * Strips characters that are not allowed in file or directory names. GetInvalidChars starts from
 * GetReservedChars and, unless E.G9 is 16, removes the characters of six strings from Ind.C, so
 * those characters are kept. RemoveInvalidChars then copies the input while dropping any character
 * in that set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 创建文件时 文件名去除非法字符
    /// </summary>
    internal class FileNameCleaner
    {
        /// <summary>
        /// 去除非法字符
        /// </summary>
        /// <param name="abs"></param>
        /// <param name="ns"></param>
        /// <param name="st"></param>
        /// <returns></returns>
        internal static string RemoveInvalidChars(string abs, out bool ns, int st)
        {
            // A null input gives an empty string with ns false.
            if (abs == null)
            {
                ns = false;
                return string.Empty;
            }
            StringBuilder r = new StringBuilder();
            bool i = false;

            // The invalid-character set is rebuilt on every call.
            var hs = GetInvalidChars();

            for (int j = 0; j < abs.Length; j++)
            {
                char x = abs[j];
                // The first st characters are copied even if they are in the invalid set; an st of
                // zero or less checks the whole string.
                if (j < st)
                {
                    r.Append(x);
                }
                else
                {
                    if (!hs.Contains(x))
                    {
                        r.Append(x);
                    }
                    else
                    {
                        i = true;
                    }
                }
            }
            // If nothing was dropped, the original instance is returned with ns false. Example:
            // with st 2 and ':' in the set, "C:a:b" keeps index 1 and becomes "C:ab", with ns
            // true.
            if (!i)
            {
                ns = false;
                return abs;
            }
            ns = true;
            return r.ToString();
        }
       
        /// <summary>
        ///非法字符
        /// </summary>
        /// <returns></returns>
        private static HashSet<char> GetInvalidChars()
        {
            var list = GetReservedChars();
            if (E.G9 != 16)
            {
                var st = Ind.C;
                List<string> punctuation = new List<string>() { st.T1, st.T2, st.T3, st.T4, st.T5, st.T6 };
                var hsc = punctuation.ToStr<string>("").ToHashSetNew<char>();
                list.RemoveAll(p => hsc.Contains(p));
            }
            return list.ToHashSetNew();
        }

        /// <summary>
        /// 不可作为文件名和目录名的特殊字符集
        ///Linux: /
        ///Windows: \ / : * ? " < > |
        ///Mac OS: :
        /// </summary>
        /// <returns></returns>
        internal static List<char> GetReservedChars()
        {
            return Apqh.Yz.ToList();
        }
    }
}
