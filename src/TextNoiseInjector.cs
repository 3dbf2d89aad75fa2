using DwrUtility;
using DwrUtility.Randoms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 注入工具
    /// </summary>
    internal class TextNoiseInjector
    {
        internal TextNoiseInjector(TextNoiseSettings m)
        {
            B = m.Pin || m.Char;
            M = CommonExtensions.Clone(m);
            M.P2 += 1;
            M.C2 += 1;
            M.C4 += 1;
            if (m.Pin)
            {
                D = PinyinDictionaryReader.Hp(E.D5);
            }

            if (m.Char)
            {
                C = Gc();
            }
        }

        public bool B { get; set; }

        private TextNoiseSettings M { get; set; }

        private Dictionary<string, string> D { get; set; }


        private List<string> C { get; set; }


        internal int Len(out int index)
        {
            var i = -1;
            if (M.Pin && M.Char)
            {
                i = RandomHelper.New(0, 2);
            }
            else if (M.Pin)
            {
                i = 0;
            }
            else if (M.Char)
            {
                i = 1;
            }

            index = i;
            if (i == 0)
            {
                return RandomHelper.New(M.P1, M.P2);
            }

            if (i == 1)
            {
                return RandomHelper.New(M.C1, M.C2);
            }

            return int.MaxValue;
        }

        internal string Cstr()
        {
            var c = RandomHelper.New(M.C3, M.C4);
            var s = new StringBuilder();
            for (var i = 0; i < c; i++)
            {
                if (M.Ct)
                {
                    s.Append(Kfcw.Y);
                }
                else
                {
                    var j = RandomHelper.New(0, C.Count);
                    s.Append(C[j]);
                }
            }

            return s.ToString();
        }

        internal static List<string> Gc()
        {
            return Encoding.UTF8.GetString(Enumerable.Range(1, 8).Union(Enumerable.Range(14, 14))
                .Select(p => (byte)p).ToArray()).Select(p => p.ToString()).ToList();
        }

        internal string A(string s)
        {
            var rss = TranslationTextMapper.Ts(ref s, out var ms);
            foreach (var rs in rss)
            {
                var i = Len(out var index);
                if (rs.OriginalText.Length < i)
                {
                    rs.TranText = rs.OriginalText;
                }
                else
                {
                    var temp = new List<char>();
                    for (var j = 0; j < rs.OriginalText.Length; j++)
                    {
                        if (j == i)
                        {
                            Ac(ref temp, rs.OriginalText[j], index);
                            var len = Len(out index);
                            i = j + len;
                        }
                        else
                        {
                            temp.Add(rs.OriginalText[j]);
                        }
                    }

                    rs.TranText = string.Join("", temp);
                }
            }

            TranslationTextMapper.Rb(ref s, rss, ms, m => Ro.Ou + m.TranText + Ro.Rp);
            return s;
        }

        internal void Ac(ref List<char> cs, char c, int index)
        {
            if (index == 0)
            {
                if (D.TryGetValue(c.ToString(), out var result))
                {
                    cs.AddRange(result.ToCharArray());
                }
                else
                {
                    cs.Add(c);
                    cs.Add(Osn.Tx);
                }
            }
            else if (index == 1)
            {
                cs.Add(c);
                cs.AddRange(Cstr().ToArray());
            }
            else
            {
                cs.Add(c);
            }
        }
    }
}
