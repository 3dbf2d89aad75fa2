/*
 * Adds random lines from a file into HTML strings. A resets all state and then loads the trimmed
 * non-blank lines, the bounds S and E, the count mode N and four patterns. B hands s to
 * MaskedTextEditor.H1 with Is as the generator, then Iat reparses the result and runs Is over the
 * Fs.Qd attribute of every element matching Fs.Yx. Until A succeeds, B returns its input
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DwrUtility;
using DwrUtility.Randoms;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    internal class RandomLineInserter
    {
        static bool O { get; set; }
        private static List<string?>? Ls { get; set; }
        private static int S { get; set; }
        private static int E { get; set; }
        private static int N { get; set; }
        private static List<System.Text.RegularExpressions.Regex> Regs { get; set; }


        /// <summary>
        /// Enabled only when the file has non-blank lines, 0 &lt; D21 &lt;= D22, and D23 is a
        /// defined RandomLineCountMode value.
        /// </summary>
        internal static void A(Ttdw m)
        {
            O = false;
            Ls = null;
            N = 0;
            E = 0;
            S = 0;
            Regs = null;
            if (Gv.A19 == false) return;
            if (m.D20.IsWhiteSpace()) return;
            if (File.Exists(m.D20) == false) return;

            var lines = File.ReadAllLines(m.D20, Encoding
                    .UTF8)
                .Where(p => !p.IsWhiteSpace())
                .Select(p => p.Trim())
                .ToList();
            if (lines.Count == 0) return;
            if (m.D21 <= 0 || m.D22 <= 0 || m.D21 > m.D22) return;
            if (m.D23 == 0) return;
            if (DwrUtility.EnumHelper.GetValueDescriptionDict<RandomLineCountMode>().ContainsKey(m.D23) == false) return;

            O = true;
            Ls = lines;
            S = m.D21;
            E = m.D22;
            N = m.D23;
            Regs =
            [
                Rlt.A1,
                Rlt.A2,
                Rlt.A3,
                Rlt.A5
            ];
        }

        internal static string B(string s)
        {
            if (O == false) return s;
            if (s.IsWhiteSpace()) return s;
            // Text and attributes go through the same Is generator, so both take their lines from
            // the one list.
            return Iat(MaskedTextEditor.H1(s, Regs, Is));
        }


        private static string Iat(string s)
        {
            var doc = CommonExtensions.AsHtmlDocument(s);
            // If the H1 output cannot be parsed, it is returned without the attribute pass;
            // otherwise the result is the document reserialized through OuterHtml.
            if (doc == null) return s;
            Sq(doc, Fs.Yx, Fs.Qd);
            return doc.DocumentNode.OuterHtml;
        }

        private static void Sq(HtmlDocument doc, string q, string ar)
        {
            var aes = HapCssExtensionMethods.QuerySelectorAll(doc, q);
            if (aes == null || aes.Count <= 0) return;
            foreach (var node in aes)
            {
                var ab = node.Attributes[ar];
                if (ab == null) continue;
                ab.Value = Is(ab.Value);
            }
        }

        /// <summary>
        /// InsertString takes one function returning RandomHelper.New(S, E) and one that builds the
        /// inserted text from Gn() lines picked at random, so the same line can repeat.
        /// </summary>
        private static string Is(string? v)
            => v.InsertString(() => RandomHelper.New(S, E), () =>
            {
                var count = Gn();
                var sb = new System.Text.StringBuilder();
                for (var i = 0; i < count; i++)
                {
                    sb.Append(Ls[RandomHelper.New(Ls.Count)]);
                }

                return sb.ToString();
            });

        /// <summary>
        /// N values 1 to 4 give that many lines and 5 gives RandomHelper.New(2, 5). Any other value
        /// keeps the default of 1, though A only accepts defined, non-zero RandomLineCountMode
        /// values.
        /// </summary>
        private static int Gn()
        {
            var count = 1;
            if (N == 1)
            {
                count = 1;
            }
            else if (N == 2)
            {
                count = 2;
            }
            else if (N == 3)
            {
                count = 3;
            }
            else if (N == 4)
            {
                count = 4;
            }
            else if (N == 5)
            {
                count = RandomHelper.New(2, 5);
            }

            return count;
        }
    }
}
