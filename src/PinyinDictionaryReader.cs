using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class PinyinDictionaryReader
    {
        /// <summary>
        /// 取得Dict
        /// </summary>
        internal static Dictionary<string, string> Hp(string rt)
        {
            Dictionary<string, string> dict = null;

            // The file path is built from the Tw.Br pattern with rt as its argument.
            string file = string.Format(Tw.Br, rt);

            if (File.Exists(file))
            {
                dict = File.ReadLines(file, Encoding.UTF8)
                    .Select(p =>
                    {
                        // Blank lines and one-character lines are skipped.
                        if (p.IsWhiteSpace() || p.Length < 2)
                            return null;

                        // The key is the first character and the value is the whole line including
                        // it. For example, "ab" gives key "a" and value "ab".
                        string key = p[0].ToString();

                        string value = p;

                        if (key.IsWhiteSpace() || value.IsWhiteSpace())
                            return null;

                        return new KeyValue(key, value);
                    })
                    .Where(p => p != null)
                    .ToList()
                    .ToDict(p => p.Key, p => p.Value, true, StringComparer.OrdinalIgnoreCase);
            }

            // A missing file gives an empty dictionary, never null.
            return dict ?? new Dictionary<string, string>();
        }
    }
}
