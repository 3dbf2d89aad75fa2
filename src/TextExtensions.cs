/*
 * Small string helpers: ToStable removes every match of a fixed regex, Rq trims a string and keeps
 * the first match of a lazily built regex, and FileExists wraps File.Exists.
 */
using System.IO;
using System.Text.RegularExpressions;
using DwrUtility;

namespace Tool.Common
{
    internal static class TextExtensions
    {
        private static readonly Regex StableRegex = new Regex(So.Rx);

        /// <summary>
        /// 获取与时间无关的内容
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        internal static string ToStable(this string a)
        {
            // Null, empty or whitespace input is returned as is without running the regex.
            if (a.IsWhiteSpace())
            {
                return a;
            }
            else
            {
                return StableRegex.Replace(a, string.Empty);
            }

        }

        private static Regex FirstSegmentRegex { get; set; }

        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static string Rq(this string a)
        {
            if (a.IsWhiteSpace())
            {
                return a;
            }
            a = a.Trim();
            if (FirstSegmentRegex == null)
            {
                // The regex comes from Cpe.Qs on first call and is reused afterwards.
                FirstSegmentRegex = Cpe.Qs();
            }
            var matc = FirstSegmentRegex.Match(a);
            // If nothing matches, the whole trimmed string is kept. In either case, trailing
            // Hyki.Su characters are then trimmed off.
            var b = matc.Success ? matc.Value?.Trim() : a;
            return b.TrimEnd(Hyki.Su);
        }

        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        internal static bool FileExists(this string a)
        {
            return File.Exists(a);
        }
    }
}
