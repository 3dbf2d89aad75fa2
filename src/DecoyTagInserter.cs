using DwrUtility;
using DwrUtility.Randoms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    class DecoyTagInserter
    {
        static Func<string, bool, string> func;

        internal static void A(Ttdw m)
        {
            // Stays null unless every gate passes, and then B returns its input unchanged.
            func = null;

            if (!Klkb.D)
            {
                return;
            }

            if (!m.U2)
            {
                return;
            }

            if (!Sram.T(20))
            {
                return;
            }

            if (!TryParseRange(m.U3, out var min3, out var max3))
            {
                return;
            }

            if (!TryParseRange(m.U4, out var min4, out var max4))
            {
                return;
            }

            var list = GetTags();
            var isHome = m.U5 == 0;

            // The ranges and tag list are fixed here, and every call builds new random blocks.
            func = (s, hm) =>
            {
                if (s.IsWhiteSpace())
                {
                    return s;
                }

                // When U5 is 0, only calls with hm set change the page.
                if (isHome && !hm)
                {
                    return s;
                }

                var builder = new StringBuilder(s);

                // One block goes before the last match of the first marker and another after the
                // first match of the second. Both indexes are taken from the original s.
                var index  = s.LastIndexOf(Vkn.Bd, StringComparison.OrdinalIgnoreCase);
                if (index > -1)
                {
                    var value = BuildBlock(list, min3, max3, min4, max4);
                    builder.Insert(index, value);
                }

                index = s.IndexOf(Vjxv.S, StringComparison.OrdinalIgnoreCase);
                if (index > -1)
                {
                    var value = BuildBlock(list, min3, max3, min4, max4);
                    builder.Insert(index + 6, value);
                }
                return builder.ToString();
            };
        }

        internal static string B(string s, bool b)
        {
            return func != null ? func(s, b) : s;
        }

        /// <summary>
        /// Parses "min-max" into a and max + 1, e.g. "2-5" gives 2 and 6. It fails unless there are
        /// exactly two parts and 1 &lt;= min &lt;= max.
        /// </summary>
        static bool TryParseRange(string rm, out int a, out int b)
        {
            a = b = 0;
            if (rm.IsWhiteSpace())
            {
                return false;
            }
            // "-"[0] is the char '-' passed to Split.
            var lst = rm.Split("-"[0])
                            .Select(p => p.ToInt())
                            .ToList();

            if (lst.Count != 2)
            {
                return false; //数据有误！
            }

            if (lst[0] < 1)
            {
                return false; //数据有误！
            }

            if (lst[0] > lst[1])
            {
                return false; //数据有误！
            }

            a = lst[0];
            b = lst[1] + 1;
            return true;
        }

        static List<string> GetTags()
        {
            return Pfgp.N.Split(Seenn.Ix)
                         .ToList();
        }

        /// <summary>
        /// Builds a random number of tag pieces in the range a to b. Each piece's attribute text
        /// has a random word length from c to d.
        /// </summary>
        static string BuildBlock(List<string> ts, int a, int b, int c, int d)
        {
            var jc = RandomHelper.New(a, b);
            var il = 0;
            var builder = new StringBuilder();
            for (var i = 0; i < jc; i++)
            {
                var s = BuildAttribute(c, d);
                var je = ts.GetRandomRecord();
                var sf = string.Format(Eonz.Uv, je, s);
                var sq8 = string.Format(Otat.O, sf, je);
                builder.Insert(il, sq8);
                // The next piece goes either sf.Length characters past where this one began, or at
                // the end of everything built so far.
                if (RandomHelper.New(0, 2) == 0)
                {
                    il += sf.Length;
                }
                else
                {
                    il = builder.Length;
                }
            }
            return string.Format(Sjd.E0, builder);
        }

        static string BuildAttribute(int c, int d)
        {
            var rm = string.Empty;
            // Picks one of three attribute shapes. Any other value leaves the attribute empty.
            var fm = RandomHelper.New(0, 3);
            if (fm == 0)
            {
                rm = string.Format(Pgxx.W, RandomWord(c, d));
            }
            else if (fm == 1)
            {
                rm = string.Format(Zzso.H1, RandomWord(c, d));
            }
            else if (fm == 2)
            {
                rm = string.Format(Hqib.L, RandomWord(c, d), RandomWord(c, d));
            }
            return rm;
        }

        /// <summary>
        /// The first character always comes from set B, and the rest, f - 1 of them, from B and D.
        /// A length of 1 or less gives a single character.
        /// </summary>
        static string RandomWord(int c, int d)
        {
            var f = RandomHelper.New(c, d);
            if (f <= 1)
            {
                return RandomHelper.GetRandomString(1, RandomEnum.B);
            }
            return RandomHelper.GetRandomString(1, RandomEnum.B)
                   + RandomHelper.GetRandomString(f - 1, RandomEnum.B, RandomEnum.D);
        }
    }
}
