/*
 * Finds escape sequences in a string and swaps each for a mapped replacement text. FindAll scans
 * for the Uejb.Qa marker and tests the short window that follows it against a cached regex.
 * Whenever the matched text is a key in the map from GetMap, it records the position, length and
 * replacement. Replace then applies those edits from the end of the string backwards. The regex
 * and the map are both built once, on first use, and kept in static properties.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class EscapeReplacer
    {
        /// <summary>
        /// 关于标准：
        /// HTML5标准下(http://www.w3.org/TR/html5/the-input-element.html#element-attrdef-input-value)的input默认是
        ///user agents SHOULD sanitize the value, replacing characters
        ///that are neither LF nor in the range U+0020 SPACE to
        ///U+007E inclusive with the Unicode replacement character
        ///U+FFFD
        /// </summary>
        /// <param name="s"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        internal static string Replace(string s, bool b)
        {
            // A null input becomes an empty string; a string with no mapped sequence is returned
            // unchanged.
            if (s == null)
            {
                return string.Empty;
            }
            var dt = GetMap();
            List<EscapeSpanEdit> list = FindAll(s, dt);
            if (list.Count == 0)
            {
                return s;
            }
            // When b is true, replacing also requires Twve.D to have a non-null entry at index
            // Ezuv.Oe longer than Vvsm.N. Otherwise the input is returned untouched even though
            // matches were found.
            if (b)
            {
                var levels = Twve.D;
                int idx = Ezuv.Oe;
                if (levels == null || levels.Count <= idx || levels[idx] == null || levels[idx].Length <= Vvsm.N)
                {//文档层次不足 或 该层字符串过短
                    //则判断为局部
                    return s;
                }
            }
            //将坏的替换掉
            var sb = new StringBuilder(s);
            // Edits are applied in descending start order, so removing and inserting text at a
            // later offset never shifts an earlier edit still waiting. For example, with edits at
            // 2 and 10, handling 10 first leaves offset 2 valid.
            foreach (var item in list.OrderByDescending(p => p.A).ToList())
            {
                sb.Remove(item.A, item.B);
                sb.Insert(item.A, item.C);
            }
            return sb.ToString();
        }

        private static Regex Reg { get; set; }

        /// <summary>
        /// 获取全部转换位置
        /// </summary>
        /// <param name="s"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        internal static List<EscapeSpanEdit> FindAll(string s, Dictionary<string, string> dt)
        {
            List<EscapeSpanEdit> list = new List<EscapeSpanEdit>();
            int i = 0;
            // The regex is built from Jsxr.H on the first call and reused by every later call.
            if (Reg == null)
            {
                Reg = new Regex(Jsxr.H);
            }
            while (true)
            {
                int j = s.IndexOf(Uejb.Qa, i);
                if (j < 0)
                {
                    break;
                }
                else
                {
                    // The regex only sees the six-character window that SubStr takes from the
                    // marker, so map keys must fit inside that window.
                    var cs = s.SubStr(j, 6);
                    var match = Reg.Match(cs);
                    if (match.Success)
                    {
                        var mtc = match.Value;
                        if (dt.TryGetValue(mtc, out var nt))
                        {
                            list.Add(new EscapeSpanEdit
                            {
                                A = j,
                                B = mtc.Length,
                                C = nt
                            });
                            // After a hit the scan resumes past the matched text, so recorded
                            // edits never overlap. On a miss it advances by one character, so a
                            // marker inside the window can still start a match.
                            i = j + mtc.Length;
                        }
                        else
                        {
                            i = j + 1;
                        }
                    }
                    else
                    {
                        i = j + 1;
                    }
                }
            }
            return list;
        }

        private static Dictionary<string, string> Map { get; set; }

        internal static Dictionary<string, string> GetMap()
        {
            // The map is built once and the same instance is returned afterwards. Several keys
            // share one replacement value.
            if (Map != null)
            {
                return Map;
            }
            Map = new Dictionary<string, string>
            {
                {Rpau.Y1,Tmzb.V},
                {Jttzo.W,Zcwb.K },
                {Ihzz.A,Wxtw.Us },
                {Tqic.Hv,Wtsk.S },
                {Lepi.U9,Mej.C9 },
                {Mzy.Pk,Mej.C9 },
                {Mzqb.N,Etcho.A },
                {Mun.E7,Etcho.A }
            };
            return Map;
        }
    }
}
