// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DwrUtility.Strings;

namespace DwrUtility
{
    public enum ConvertEnum
    {
        Ys
    }

    public class UnicodePositionModel
    {
        public int Position { get; set; }

        public string Unicode { get; set; }

        public int Result { get; set; }
    }

    public static class StringExt
    {
        private static readonly Regex UnicodeReg = new Regex(@"\\[uU]([0-9a-fA-F]{4})", RegexOptions.Compiled);

        private static readonly HashSet<char> BadChars = new HashSet<char>("\"<>|");

        public static bool HasValue(this string s)
        {
            return !string.IsNullOrWhiteSpace(s);
        }

        public static bool IsWhiteSpace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        public static bool IsContains(this string s, string value)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(value))
            {
                return false;
            }
            return s.IndexOf(value, StringComparison.OrdinalIgnoreCase) > -1;
        }

        public static bool IsContains(this IEnumerable<string> source, string value)
        {
            return source != null && source.Any(p => p.IsEquals(value));
        }

        public static bool IsEquals(this string s, string value)
        {
            return string.Equals(s, value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool NotEquals(this string s, string value)
        {
            return !s.IsEquals(value);
        }

        public static bool IsStartsWith(this string s, string value)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(value))
            {
                return false;
            }
            return s.StartsWith(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsEndsWith(this string s, string value)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(value))
            {
                return false;
            }
            return s.EndsWith(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsContainsWildcard(this string s, string pattern)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(pattern))
            {
                return false;
            }
            return WildcardRegex(pattern, false).IsMatch(s);
        }

        public static bool IsMatchWildcard(this string s, string pattern)
        {
            if (s == null || string.IsNullOrEmpty(pattern))
            {
                return false;
            }
            return WildcardRegex(pattern, true).IsMatch(s);
        }

        private static Regex WildcardRegex(string pattern, bool whole)
        {
            var body = Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".");
            if (whole)
            {
                body = "^" + body + "$";
            }
            return new Regex(body, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public static string Format(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static string SubStr(this string s, int start, int length)
        {
            if (s == null)
            {
                return string.Empty;
            }
            if (start < 0)
            {
                start = 0;
            }
            if (start >= s.Length || length <= 0)
            {
                return string.Empty;
            }
            if (length > s.Length - start)
            {
                length = s.Length - start;
            }
            return s.Substring(start, length);
        }

        public static int ToInt(this string s)
        {
            if (s == null)
            {
                return 0;
            }
            return int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;
        }

        public static long ToLong(this string s)
        {
            if (s == null)
            {
                return 0;
            }
            return long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;
        }

        public static string RepeatString(this string s, int count)
        {
            if (string.IsNullOrEmpty(s) || count <= 0)
            {
                return string.Empty;
            }
            var sb = new StringBuilder(s.Length * count);
            for (var i = 0; i < count; i++)
            {
                sb.Append(s);
            }
            return sb.ToString();
        }

        public static string TrimQuotation(this string s)
        {
            if (s == null)
            {
                return null;
            }
            var t = s.Trim();
            if (t.Length >= 2 && t[0] == t[t.Length - 1] && (t[0] == '"' || t[0] == '\''))
            {
                return t.Substring(1, t.Length - 2);
            }
            return s;
        }

        public static bool RightToLeftIndexOfChar(this string s, char[] chars, out string value, bool contain)
        {
            value = null;
            if (string.IsNullOrEmpty(s) || chars == null || chars.Length == 0)
            {
                return false;
            }
            var i = s.LastIndexOfAny(chars);
            if (i < 0)
            {
                return false;
            }
            value = contain ? s.Substring(i) : s.Substring(i + 1);
            return true;
        }

        public static string ReplaceNew(this string s, bool ignoreCase, params KeyValuePair<string, string>[] kvs)
        {
            if (string.IsNullOrEmpty(s) || kvs == null || kvs.Length == 0)
            {
                return s;
            }
            var biz = new ReplaceBiz(s, ignoreCase);
            biz.Replace(kvs);
            return biz.GetResult();
        }

        public static string InsertString(this string s, Func<int> step, Func<string> text)
        {
            if (string.IsNullOrEmpty(s) || step == null || text == null)
            {
                return s;
            }
            var sb = new StringBuilder(s.Length);
            var next = Math.Max(1, step());
            for (var i = 0; i < s.Length; i++)
            {
                if (i == next)
                {
                    sb.Append(text());
                    next += Math.Max(1, step());
                }
                sb.Append(s[i]);
            }
            return sb.ToString();
        }

        public static string InsertString(this string s, string mark, string value, string orMark = null, bool ignoreCase = false)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(value))
            {
                return s;
            }
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            var i = string.IsNullOrEmpty(mark) ? -1 : s.LastIndexOf(mark, comparison);
            if (i < 0 && !string.IsNullOrEmpty(orMark))
            {
                i = s.LastIndexOf(orMark, comparison);
            }
            if (i < 0)
            {
                return s;
            }
            return s.Insert(i, value);
        }

        public static string StringToUnicode(this string s, ConvertEnum type)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }
            var sb = new StringBuilder(s.Length * 8);
            for (var i = 0; i < s.Length; i++)
            {
                int code = s[i];
                if (char.IsHighSurrogate(s[i]) && i + 1 < s.Length && char.IsLowSurrogate(s[i + 1]))
                {
                    code = char.ConvertToUtf32(s[i], s[i + 1]);
                    i++;
                }
                sb.Append("&#").Append(code.ToString(CultureInfo.InvariantCulture)).Append(';');
            }
            return sb.ToString();
        }

        public static string UnicodeToString(this string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }
            return UnicodeReg.Replace(s, m => ((char)int.Parse(m.Groups[1].Value, NumberStyles.HexNumber)).ToString());
        }

        public static List<UnicodePositionModel> GetUnicodePosition(this string s)
        {
            var list = new List<UnicodePositionModel>();
            if (string.IsNullOrEmpty(s))
            {
                return list;
            }
            foreach (Match m in UnicodeReg.Matches(s))
            {
                list.Add(new UnicodePositionModel
                {
                    Position = m.Index + 1,
                    Unicode = m.Value.Substring(1),
                    Result = int.Parse(m.Groups[1].Value, NumberStyles.HexNumber)
                });
            }
            list.Reverse();
            return list;
        }

        public static bool Ck(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return false;
            }
            return !s.Any(c => c < ' ' || BadChars.Contains(c));
        }

        public static string ToDateTime(this DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static SqlGuid ToSqlGuid(this Guid id)
        {
            return new SqlGuid(id);
        }
    }
}
