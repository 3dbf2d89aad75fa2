using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 链接提取的表达式
    /// </summary>
    internal static class Hlrb
    {
        private static readonly char[] Sp = new char[] { '|', ',', ' ', '\t', '\r', '\n' };

        /// <summary>
        /// 每个标签名给出一个截取开始标签的表达式，如 script 给出 &lt;script …&gt;
        /// </summary>
        internal static IEnumerable<string> Gtr(string t)
        {
            if (string.IsNullOrWhiteSpace(t))
            {
                yield break;
            }
            foreach (string n in t.Split(Sp, StringSplitOptions.RemoveEmptyEntries))
            {
                string e = Regex.Escape(n);
                yield return @"<" + e + @"\b[^>]*>";
            }
        }

        /// <summary>
        /// 读取属性 at 的表达式：组 a 是标签名，组 b 是属性值（双引号、单引号、无引号三种写法）
        /// </summary>
        internal static IEnumerable<string> Gl(string at)
        {
            if (string.IsNullOrWhiteSpace(at))
            {
                yield break;
            }
            string e = Regex.Escape(at.Trim());
            yield return @"<(?<a>[a-z][\w:-]*)\b[^>]*?\s" + e + @"\s*=\s*""(?<b>[^""]*)""";
            yield return @"<(?<a>[a-z][\w:-]*)\b[^>]*?\s" + e + @"\s*=\s*'(?<b>[^']*)'";
            yield return @"<(?<a>[a-z][\w:-]*)\b[^>]*?\s" + e + @"\s*=\s*(?<b>[^\s""'>]+)";
        }

        /// <summary>
        /// A 是标签名，B 是属性值；没有值时返回 null
        /// </summary>
        internal static TagAttributeValue Glp(Match m)
        {
            if (m == null || !m.Success)
            {
                return null;
            }
            Group b = m.Groups["b"];
            if (!b.Success || string.IsNullOrWhiteSpace(b.Value))
            {
                return null;
            }
            Group a = m.Groups["a"];
            return new TagAttributeValue
            {
                A = a.Success ? a.Value.ToLowerInvariant() : string.Empty,
                B = WebUtility.HtmlDecode(b.Value).Trim()
            };
        }
    }
}
