/*
 * Adds a random keyword to HTML strings. A resets all state and enables insertion only when Gv.A19
 * is set and the file at D30 exists with non-blank lines; it then loads those lines trimmed, along
 * with P, T and five patterns. B passes one random line, the patterns and T to
 * MaskedTextEditor.H2, then puts the same line into the page title.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DwrUtility;
using DwrUtility.Randoms;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    internal class RandomKeywordInserter
    {
        static bool O { get; set; }
        private static List<string> Ls { get; set; }
        private static int P { get; set; }
        private static int T { get; set; }
        private static List<Regex> Regs { get; set; }

        internal static void A(Ttdw m)
        {
            O = false;
            Ls = null;
            T = 0;
            P = 0;
            Regs = null;
            if (Gv.A19 == false) return;
            if (m.D30.IsWhiteSpace()) return;
            if (File.Exists(m.D30) == false) return;
            var lines = File.ReadAllLines(m.D30, Encoding
                    .UTF8)
                .Where(p => !p.IsWhiteSpace())
                .Select(p => p.Trim())
                .ToList();
            if (lines.Count == 0) return;
            O = true;
            Ls = lines;
            P = m.D31;
            T = m.D32;
            Regs =
            [
                Rlt.A1,
                Rlt.A2,
                Rlt.A3,
                Rlt.A4,
                Rlt.A5
            ];
        }

        internal static string B(string s)
        {
            if (O == false) return s;
            if (s.IsWhiteSpace()) return s;
            // Calls where RandomHelper.New(1, 11) exceeds P leave s unchanged, so a larger P lets
            // more strings through.
            if (RandomHelper.New(1, 11) > P) return s;
            var rn = Ls.GetRandomRecord();
            s = MaskedTextEditor.H2(s, Regs, rn, T);
            var ps = s.GetHtmlTitle();
            // The new title is Fs.Xs formatted with the keyword first and the old title second.
            s = s.SetHtmlTitle(string.Format(Fs.Xs, rn, ps));
            return s;
        }
    }

}
