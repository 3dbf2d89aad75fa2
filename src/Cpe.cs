using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using DwrUtility;
using MassTransit;
using Tool.Models;
using System;
using System.IO;

namespace Tool.Common
{
    internal class Cpe
    {
        /// <summary>
        /// 判斷是否為404錯誤頁
        /// </summary>
        internal static bool Ib(string u)
        {
            return u.IsEquals(Akdo.M1);
        }
        
        /// <summary>
        /// 數字*10
        /// </summary>
        internal static int Pc(int v)
        {
            // For example, 7 gives 70. Inputs above int.MaxValue / 10 wrap, because arithmetic is
            // unchecked by default.
            return v * 10;
        }

        /// <summary>
        /// 判斷數字範圍字串格式
        /// </summary>
        internal static bool Gnb(string nb, out int n1, out int? n2)
        {
            // The outputs are reset first, so every false return leaves n1 at 0 and n2 null.
            n1 = 0;

            n2 = null;

            if (nb.IsWhiteSpace())
                return false;

            // One part is a single positive number. Two parts form a range where both are positive
            // and the first is not larger, equal allowed. Three or more parts fail.
            List<string> lis = nb.Trim().Split(new[] { Kxsq.Nw }, TextMatchOptions.Ree).ToList();

            if (lis.Count == 1)
            {
                if (!Int32.TryParse(lis[0], out n1) || n1 <= 0)
                    return false;

                return true;
            }

            if (lis.Count == 2)
            {
                if (!Int32.TryParse(lis[0], out n1) || n1 <= 0)
                    return false;

                if (!Int32.TryParse(lis[1], out int _n2) || _n2 <= 0)
                    return false;

                if (n1 > _n2)
                    return false;

                n2 = _n2;

                return true;
            }

            return false;
        }

        internal static Regex Qs()
        {
            // The alternatives are joined with Jtt.G, and a new Regex is built on every call.
            return new Regex(new List<string>
            {
                Mst.Z,
                Pjxl.X,
                Bim.W,
                Ouk.Q,
                Hts.R,
                Jkn.V,
                Ygu.H,
                Watm.V,
            }.ToStr(Jtt.G), TextMatchOptions.Sic);
        }

        internal static string Rjd(string html)
        {
            // When Gv.A19 is off, the html is returned unchanged.
            if (!Gv.A19)
                return html;

            int find = html.IndexOf(Irle.H, StringComparison.OrdinalIgnoreCase);

            if (find < 0)
                return html;

            List<int> matchFinds = new List<int> { find };

            int len = Irle.H.Length;

            // Each search resumes past the previous match, so matches never overlap.
            while (true)
            {
                int index = find + len;

                find = html.IndexOf(Irle.H, index, StringComparison.OrdinalIgnoreCase);

                if (find < 0)
                    break;

                matchFinds.Add(find);
            }

            // Replacing from the end keeps earlier positions valid when Ynam.P and Irle.H differ
            // in length.
            List<int> positions = matchFinds.OrderByDescending(p => p).ToList();

            StringBuilder sb = new StringBuilder(html);

            foreach (int pos in positions)
            {
                sb.Remove(pos, len);
                sb.Insert(pos, Ynam.P);
            }

            return sb.ToString();
        }

        internal static bool Sil(string ul, out string wct)
        {
            string[] tj = Vrbil.Tj;
            char[] f = Kiuh.F;

            // Fails with wct null unless both tables are long enough and tj[13][1] equals f[19].
            if (tj == null || f == null || tj.Length <= 13 || f.Length <= 19 || tj[13] == null || tj[13].Length <= 1 || tj[13][1] != f[19])
            {
                wct = null;
                return false;
            }

            // The UrlHostKeyParser route is tried first. Sd is only the fallback and applies only when
            // Ind.C.A19 is set.
            if (Sram.T(4) && UrlHostKeyParser.Gl(ul, out string x))
            {
                wct = string.Format(Vex.Zs, x);
                return true;
            }

            if (Ind.C.A19)
            {
                string pt = Sd(ul, true);

                if (pt.HasValue())
                {
                    wct = pt;
                    return true;
                }
            }

            wct = null;
            return false;
        }

        /// <summary>
        /// 轉換絕對路徑
        /// </summary>
        internal static string Sd(string u, bool wc)
        {
            // Returns "" for an unparsable URL, the Eben.Mq path, or a path without a directory.
            Uri ui = u.ToUri();

            if (ui == null)
                return "";

            string path = ui.LocalPath;

            if (path == Eben.Mq)
                return "";

            // Drops the last segment, so "/a/b/c.html" gives the directory of a/b. On Windows the
            // result uses backslashes.
            string d = Path.GetDirectoryName(path);

            if (d == null)
                return "";

            d = d.Replace(Acow.B, Eben.Mq);

            if (d == Eben.Mq)
                return "";

            return wc ? string.Format(Vex.We, d) : string.Format(Vex.Mu, d);
        }

        /// <summary>
        /// 尋找Log Key
        /// </summary>
        internal static void A(Action<string> ps)
        {
            // Proceeds only when Ziu.A23 holds false. Null or true ends here.
            if (!Ziu.A23.HasValue)
                return;

            if (!Ziu.A23.Value)
            {
                if (Lix.A15)
                {
                    Loh.Log(Sg.Ud, null);
                    return;
                }

                // Kys.A9 must hold more than Ns.W entries, since they are ordered by SQL Guid
                // order and then indexed.
                if (!Kys.A9.OrderBy(p => p.Id.ToSqlGuid()).ToList()[Ns.W].Id.ToNewId().Timestamp.Ticks.ToString()
                        .IsContains(Gs.GetGs[Ns.W]))
                {
                    Loh.Log(Sg.Yq, null);
                    return;
                }
            }
            else
                return;

            var g = Ind.C;

            if (g == null)
                return;

            // The callback runs only with a path to an existing file.
            if (g.I1.IsWhiteSpace() || !File.Exists(g.I1))
                return;

            ps(g.I1);
        }

        /// <summary>
        /// 連發時用來截斷長時間線程
        /// </summary>
        internal static void Pp()
        {
            // Overwrites any earlier flag with the current time. Dp removes it.
            File.WriteAllText(Ppt().CreateDirByFilePath(), DateTime.Now.ToDateTime(), Encoding.UTF8);
        }

        /// <summary>
        /// 刪除長時間斷行
        /// </summary>
        internal static bool Dp()
        {
            string file = Ppt();

            // False means no flag existed. True only means a delete was attempted, because its
            // outcome is not checked.
            if (!File.Exists(file))
                return false;

            FileHelper.DeleteFile(file, false);

            return true;
        }

        private static string Ppt()
        {
            // Pp and Dp share this path, so they always address the same file.
            return string.Format(Ss.Ej, E.D5);
        }

        internal static bool Ipl(HtmlNode item)
        {
            // Nodes with no attributes, or carrying Ywvst.G, fail before LinkRelRemover.B runs. A missing
            // Vtip.T9 is tested as an empty string.
            if (!item.HasAttributes)
                return false;

            if (item.Attributes[Ywvst.G] != null)
                return false;

            return LinkRelRemover.B(item.Attributes[Vtip.T9]?.Value ?? string.Empty);
        }

        internal static void Sro(string a)
        {
            FileHelper.SetCanRd(a);
        }
    }
}
