/*
 * Adds title, keyword and description text to pages. A resets the static state and, when m is
 * present and Oxza.Vj contains Mxma.Ci, lets A1 prepare text according to m.E43. Mode 0 uses fixed
 * texts and mode 1 picks a random entry on each call, and both set O to 1. Mode 2 rotates through
 * aligned rows under a lock and mode 3 fixes one row chosen by Uxi.A22. B uses E (from E29) and ih
 * to decide whether a page is processed and whether the texts are appended. B1 finds or creates
 * the target elements and passes the chosen texts to TitleMetaWriter.
 */
using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 附加文字
    /// </summary>
    internal class TitleMetaAppender
    {
        #region Prop
        /// <summary>
        /// O is 0 when nothing is loaded, 1 for the separate T, K and D providers, 2 for the
        /// rotating Rs and 3 for the fixed row Mv.
        /// </summary>
        private static int O { get; set; }
        private static Func<string> T { get; set; }
        private static Func<string> K { get; set; }
        private static Func<string> D { get; set; }
        private static Func<TitleMetaRow> Rs { get; set; }
        /// <summary>
        /// The next row index in mode 2. It is kept across loads, and when E.G9 is 3 the rotation
        /// resumes from it.
        /// </summary>
        private static int Ix { get; set; }
        /// <summary>
        /// Copied from m.E29. When it is 0, only calls with ih true are processed. When it is 2,
        /// calls with ih false append.
        /// </summary>
        private static int E { get; set; }
        private static bool F { get; set; }
        private static TitleMetaRow Mv { get; set; }
        #endregion

        #region RegRule
        /// <summary>
        /// 讀取設定
        /// </summary>
        internal static void A(Ttdw m)
        {
            // With O at 0, B does nothing if A returns early. E and F are not reset here.
            O = 0;
            D = null;
            K = null;
            T = null;
            Rs = null;
            F = false;
            Mv = null;
            if (m == null)
            {
                return;
            }

            if (!Oxza.Vj.IsContains(Mxma.Ci))
            {
                return;
            }

            A1(m);
        }

        internal static void A1(Ttdw m)
        {
            // A1 does not clear state itself. When E20 is off or all three texts are null, it
            // returns before E and F are set.
            if (!m.E20)
            {
                return;
            }
            if (m.E21 == null && m.E22 == null && m.E23 == null)
            {
                return;
            }
            // Only the texts that are not whitespace get a provider. The others stay null and are
            // skipped in B1.
            if (m.E43 == 0)
            {
                //單一
                if (!m.E21.IsWhiteSpace())
                {
                    // In single mode CommonExtensions.Tu is applied once at load. Every page then gets the same
                    // text.
                    string tt = m.E24 ? CommonExtensions.Tu(m.E21) : m.E21;
                    T = () => tt;
                }
                if (!m.E22.IsWhiteSpace())
                {
                    string kw = m.E24 ? CommonExtensions.Tu(m.E22) : m.E22;
                    K = () => kw;
                }
                if (!m.E23.IsWhiteSpace())
                {
                    string ds = m.E24 ? CommonExtensions.Tu(m.E23) : m.E23;
                    D = () => ds;
                }
                O = 1;
            }
            else if (m.E43 == 1)
            {
                //ランダム
                if (!m.E21.IsWhiteSpace())
                {
                    // The list is split once at load, and each call to the provider picks one
                    // entry.
                    var tE = Become(m.E21, m.E24);
                    T = () => tE.GetRandomRecord();
                }
                if (!m.E22.IsWhiteSpace())
                {
                    var kE = Become(m.E22, m.E24);
                    K = () => kE.GetRandomRecord();
                }
                if (!m.E23.IsWhiteSpace())
                {
                    var dE = Become(m.E23, m.E24);
                    D = () => dE.GetRandomRecord();
                }
                O = 1;
            }
            else if (m.E43 == 2)
            {
                //順番
                if (m.E21.HasValue() && m.E22.HasValue() && m.E23.HasValue())
                {
                    List<string> TE = Become(m.E21, m.E24);
                    List<string> KE = Become(m.E22, m.E24);
                    List<string> DE = Become(m.E23, m.E24);
                    if (TE.Count == KE.Count && KE.Count == DE.Count && DE.Count > 0)
                    {
                        List<TitleMetaRow> rs = new List<TitleMetaRow>();
                        for (int i = 0; i < TE.Count; i++)
                        {
                            rs.Add(new TitleMetaRow
                            {
                                A = TE[i],
                                B = KE[i],
                                C = DE[i]
                            });
                        }
                        // The closure captures k and j, so every page shares one position, and the
                        // lock gives each caller a distinct next row.
                        object k = new object();
                        int j = 0;
                        // When E.G9 is 3, the rotation resumes at Ix, and an Ix past the end wraps
                        // to 0. For example, Ix = 5 with 3 rows starts at row 0. Otherwise it
                        // starts at 0.
                        if (Tool.Common.E.G9 == 3)
                        {
                            j = Ix;
                            if (j >= rs.Count)
                            {
                                j = 0;
                            }
                        }
                        Rs = () =>
                        {
                            lock (k)
                            {
                                // For example, with 3 rows and j = 2, row 2 is returned and j
                                // wraps to 0. Ix then records 0.
                                var r = rs[j];
                                j++;
                                if (j >= rs.Count)
                                {
                                    j = 0;
                                }
                                Ix = j;
                                return r;
                            }
                        };

                        O = 2;
                    }
                }
            }
            else if (m.E43 == 3)
            {
                //行
                if (m.E21.HasValue() && m.E22.HasValue() && m.E23.HasValue())
                {
                    List<string> TE = Become(m.E21, m.E24);
                    List<string> KE = Become(m.E22, m.E24);
                    List<string> DE = Become(m.E23, m.E24);
                    if (TE.Count == KE.Count && KE.Count == DE.Count && DE.Count > 0)
                    {
                        // Uxi.A22 counts from 1, so a value of 1 picks row 0. A row outside the
                        // lists leaves O at 0.
                        var row = Uxi.A22 - 1;
                        if (row >= 0 && row < TE.Count)
                        {
                            Mv = new TitleMetaRow { A = TE[row], B = KE[row], C = DE[row] };
                            O = 3;
                        }
                    }
                }
            }

            // These are set whenever A1 gets this far, even if no mode was enabled.
            E = m.E29;
            F = m.E24;
        }

        private static List<string> Become(string s, bool b)
        {
            // Empty entries are dropped after splitting. CommonExtensions.Tu is applied per entry when b is
            // set.
            return s.Split(new char[] { Pwdo.Bn, Smvi.W5 }, TextMatchOptions.Ree).Where(p => p.HasValue()).Select(p => b ? CommonExtensions.Tu(p) : p).ToList();
        }
        #endregion

        #region B
        internal static void B(ref HtmlDocument doc, bool ih)
        {
            // Nothing was loaded, so the document is left as it is.
            if (O == 0)
            {
                return;
            }
            // With E at 0, only calls with ih true are processed.
            if (E == 0 && !ih)
            {
                return;
            }
            // Appending applies only when E is 2 and ih is false. For example, E = 1 with ih false
            // is processed without appending.
            bool isMax = E == 2 && !ih;
            B1(ref doc, isMax);

        }

        private static void B1(ref HtmlDocument doc, bool ap)
        {
            HtmlNode st = doc.QuerySelector(Okl.S);
            if (st == null)
            {
                // A missing head element is created. A missing html element is also created and
                // appended at the document root.
                st = doc.CreateElement(Okl.S);
                HtmlNode head = doc.QuerySelector(Ostb.I);
                if (head == null)
                {
                    head = doc.CreateElement(Ostb.I);
                    doc.DocumentNode.AppendChild(head);
                }
                head.AppendChild(st);
            }

            // The last node whose Cbbc.P attribute matches wins for each of si_k and si_d. A
            // missing attribute reads as an empty string. Either node may stay null and is passed
            // on to TitleMetaWriter as null.
            var list = doc.QuerySelectorAll(Fiso.X);
            HtmlNode si_k = null;
            HtmlNode si_d = null;
            foreach (HtmlNode a in list)
            {
                string p = a.GetAttributeValue(Cbbc.P, string.Empty);
                if (p.Equals(Rhcv.Jc, StringComparison.OrdinalIgnoreCase))
                {
                    si_k = a;
                }
                else if (p.Equals(Puv.I, StringComparison.OrdinalIgnoreCase))
                {
                    si_d = a;
                }
            }

            // Each provider that is present is called once per page, so in random mode the three
            // texts are picked independently.
            if (O == 1)
            {
                if (T != null)
                {
                    string s = T();
                    TitleMetaWriter.St(ref doc, st, s, ap, F);
                }
                if (K != null)
                {
                    string s = K();
                    TitleMetaWriter.Sk(ref doc, st, si_k, s, ap, F);
                }
                if (D != null)
                {
                    string s = D();
                    TitleMetaWriter.Sd(ref doc, st, si_d, s, ap, F);
                }
                return;
            }

            if (O == 2)
            {
                // One call to Rs advances the rotation once per page, so the title, keywords and
                // description all come from the same row.
                var m = Rs();
                if (m != null)
                {
                    TitleMetaWriter.St(ref doc, st, m.A, ap, F);
                    TitleMetaWriter.Sk(ref doc, st, si_k, m.B, ap, F);
                    TitleMetaWriter.Sd(ref doc, st, si_d, m.C, ap, F);
                }
                return;
            }

            if (O == 3)
            {
                // Every page gets the same row.
                var m = Mv;
                if (m != null)
                {
                    TitleMetaWriter.St(ref doc, st, m.A, ap, F);
                    TitleMetaWriter.Sk(ref doc, st, si_k, m.B, ap, F);
                    TitleMetaWriter.Sd(ref doc, st, si_d, m.C, ap, F);
                }
                return;
            }
        }
        #endregion
    }
}
