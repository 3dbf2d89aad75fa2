/*
 * Decides what to write for a sitemap and for a separate text file, and then writes both. A sets
 * M, the entries per file and the base URL, and R, the file text joined from lines. Both come from
 * the URL returned by SiteCopyHelper.Gtm when there is one, or else from settings S1 to S5. Both
 * stay null when the first check fails. B is called after A and passes the stored pages to B3,
 * which writes one sitemap or several batch files plus an index. B then writes R through B4. All
 * files are written as UTF-8 with a byte order mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class SitemapRobotsWriter
    {
        #region Prop
        /// <summary>
        /// Null means no sitemap is written.
        /// </summary>
        private static SitemapSettings M { get; set; }
        /// <summary>
        /// Null means the text file is not written.
        /// </summary>
        public static string R { get; set; }
        #endregion

        #region 讀取設定
        internal static void A(Ttdw m, string url)
        {
            M = null;
            R = null;
            // The condition is true only when Crwys.G has an entry at Ajpz.U that is longer than
            // Evtnc.N.
            if (!(Crwys.G != null && Crwys.G.Count > Ajpz.U && Crwys.G[Ajpz.U] != null && Crwys.G[Ajpz.U].Length > Evtnc.N))
            {
                return;
            }

            Tdm p = SiteCopyHelper.Gtm(m, url, out bool ok);
            // q is true when Gtm succeeded and returned a non-empty U.
            bool q = ok && p != null && p.U.HasValue();

            int num = m.S4;
            // A count outside the range Agcvk.Sd to Tyvp.C is replaced by Burle.L.
            if (num < Agcvk.Sd || num > Tyvp.C)
            {
                num = Burle.L;
            }

            // A URL returned by SiteCopyHelper.Gtm takes precedence over m.S5 as the sitemap base.
            if (q)
            {
                M = new SitemapSettings() { D = num, E = p.U };
            }
            else if (m.S1)
            {
                // When E.G9 is 3, S5 is read as one URL per line and the line numbered Uxi.A22 is
                // used. For example, Uxi.A22 = 2 picks us[1].
                if (E.G9 == 3)
                {
                    int row = Uxi.A22 - 1;
                    // With se false, UrlLineSplitter.A keeps blank lines as empty strings, so row positions
                    // match line numbers. A missing row gives an empty base.
                    if (UrlLineSplitter.A(m.S5, out List<string> us, out string msg, false) && us.Count > row)
                    {
                        M = new SitemapSettings() { D = num, E = us[row] };
                    }
                    else
                    {
                        M = new SitemapSettings() { D = num, E = string.Empty };
                    }
                }
                else
                {
                    M = new SitemapSettings() { D = num, E = m.S5 };
                }
            }

            // The S3 text, trimmed, comes first. The formatted base-URL line follows it.
            List<string> ls = new List<string>();
            if (m.S3.HasValue())
            {
                ls.Add(m.S3.Trim());
            }

            // In the Gtm case M was set just above, so the line is added and R is always set. The
            // S2 setting is not consulted.
            if (q)
            {
                if (M != null)
                {
                    string vl = p.U.AddEndSlash('/');
                    string ln = string.Format(So.Dk, vl);
                    ls.Add(ln);
                }

                R = string.Join(Efn.X, ls);
                return;
            }

            // Without S2, R stays null. When M is null because S1 is off, R holds only the S3
            // line, if there is one.
            if (m.S2)
            {
                if (M != null)
                {
                    // An empty S5 passes null to string.Format, which substitutes an empty string.
                    string vl = m.S5.HasValue() ? m.S5.AddEndSlash('/') : null;
                    string ln = string.Format(So.Dk, vl);
                    ls.Add(ln);
                }

                R = string.Join(Efn.X, ls);
            }
        }
        #endregion

        #region url
        /// <summary>
        /// 設定url
        /// </summary>
        internal static void B(List<StoredPageFile> list, ProgressReporter rpt)
        {
            string dir = Ind.Sd;
            if (M != null)
            {
                CommonExtensions.Msg(rpt, Fs.Or);
                B3(list, dir, M.D, M.E);
            }

            if (R != null)
            {
                CommonExtensions.Msg(rpt, Fs.Aq);
                B4(R, dir);
            }
        }

        /// <summary>
        /// Only pages whose file exists under dir are listed. An empty input or no existing files
        /// writes nothing.
        /// </summary>
        private static void B3(List<StoredPageFile> rs, string dir, int num, string dm)
        {
            if (rs.Count == 0)
            {
                return;
            }
            List<StoredPageFile> ab = rs.Where(p => File.Exists(string.Format(Fs.Ht, dir, p.FilePath, p.FileName))).ToList();
            if (ab.Count == 0)
            {
                return;
            }

            // Every entry shares today's date, formatted with Fs.Lk.
            string dt = DateTime.Today.ToString(Fs.Lk);
            // When the page count fits in num, one sitemap is written at Fs.Go. For example, 800
            // pages with num = 1000 gives a single file.
            if (ab.Count <= num)
            {
                string ph = string.Format(Fs.Go, dir);
                B6(ab, dt, ph, dm);
                return;
            }
            else
            {
                List<string> us = new List<string>();
                int index = 1;

                // Batch files are named with Fs.Me and an index counting from 1. Their names are
                // collected for the index file.
                ab.ForBatch(num, items =>
                {
                    string s = string.Format(Fs.Me, index);
                    var ph2 = string.Format(Fs.Xs, dir, s);
                    B6(items, dt, ph2, dm);
                    us.Add(s);
                    index++;
                }, null);

                // The index file is written to the Fs.Go path that a single sitemap would use, and
                // it lists each batch file under dm.
                string ph = string.Format(Fs.Go, dir);
                B9(us, dt, ph, dm);
            }
        }

        private static void B6(List<StoredPageFile> list, string dt, string ph, string dm)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine(Fs.Tg);
            b.AppendLine(Fs.La);
            foreach (StoredPageFile m in list)
            {
                // Each entry is built from dm, the page's path and file name, and the shared date.
                b.AppendLine(string.Format(Fs.No, dm, m.FilePath, m.FileName, dt));
            }
            b.AppendLine(Fs.Ns);
            File.WriteAllText(ph, b.ToString(), new UTF8Encoding(true));
        }

        private static void B9(List<string> list, string dt, string ph, string dm)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine(Fs.Tg);
            b.AppendLine(Fs.Rp);
            foreach (string s in list)
            {
                b.AppendLine(string.Format(Fs.Oz, dm, s, dt));
            }
            b.AppendLine(Fs.Lx);
            File.WriteAllText(ph, b.ToString(), new UTF8Encoding(true));
        }

        private static void B4(string s, string dir)
        {
            File.WriteAllText(string.Format(Fs.If, dir).CreateDirByFilePath(), s, new UTF8Encoding(true));
        }
        #endregion
    }

    /// <summary>
    /// D is the maximum number of entries per sitemap file and E is the base URL given to each
    /// entry.
    /// </summary>
    internal class SitemapSettings
    {
        public int D { get; set; }
        public string E { get; set; }
    }

    internal class UrlLineSplitter
    {
        /// <summary>
        /// Splits s on two separator characters and trims slashes from each line. A blank line is
        /// kept as an empty string, so list positions match line numbers. With se, each non-blank
        /// line must pass IsUrl and is stored in its converted form. The first line that fails sets
        /// msg with its line number and returns false. An empty or missing s returns true with an
        /// empty list.
        /// </summary>
        internal static bool A(string s, out List<string> rs, out string msg, bool se)
        {
            rs = new List<string>();
            msg = null;
            if (!s.HasValue())
            {
                return true;
            }

            List<string> ls = s.Split(new char[] { Bhz.S, Kak.H }).ToList();
            int no = 0;
            foreach (string h in ls)
            {
                // no counts from 1 and includes blank lines, so the message names the actual line.
                no++;
                string v = h.TrimSlash();
                if (v.HasValue())
                {
                    if (se)
                    {
                        if (!v.IsUrl(out string u))
                        {
                            msg = string.Format(Kral.Fx, no, v);
                            return false;
                        }
                        rs.Add(u);
                    }
                    else
                    {
                        rs.Add(v);
                    }
                }
                else
                {
                    rs.Add(string.Empty);
                }
            }

            return true;
        }
    }
}
