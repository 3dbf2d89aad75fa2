/*
 * Pulls values out of text by finding the trie filter's keywords on each line and growing each hit
 * to the left and right until it reaches stop characters chosen by the scan settings. A checks
 * several global conditions and then keeps only the values that pass Ck. A1 turns the scan kind
 * into settings with Td and splits the prepared text into lines in ExtractLines, which removes
 * duplicates. ExtractLine takes hits in position order, gets each value and its stop characters
 * from ExtractAround, and drops values by the Dy and Le rules. Once a value is kept, the cursor
 * moves past it so that hits inside it are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using DwrUtility.Agorithm;
using Tool.Models;

namespace Tool.Common
{
    internal class ExtensionUrlExtractor
    {
        /// <summary>
        /// Returns null, not an empty list, when any gate fails: null text or trie, Uei.B other
        /// than Ns.I, Lix.A15 set, empty Dxvpy.A, or a substring of the first Kys.A9 entry's B that
        /// differs from keys[Ns.E] as text.
        /// </summary>
        internal static List<string> A(string? a, ExtensionWordFilter m, ExtensionScanKind e)
        {
            if (a == null || m?.Biz == null) return null;
            if (Uei.B != Ns.I) return null;
            if (Lix.A15) return null;
            var keys = Dxvpy.A;
            if (!keys.HasRow()) return null;
            // Indexing after the sort needs Kys.A9 to hold more than Ns.U entries.
            var first = Kys.A9
                .OrderBy(p => p.Id.Tsg())
                .ToList()[Ns.U];
            if (first.B.Substring(Ns.I, Ns.I) != keys[Ns.E].ToString()) return null;
            var found = A1(a, m, e);
            // A null or empty result is returned as it is; otherwise only the values that pass Ck
            // are kept.
            return !found.HasRow() ? found : found.Where(p => p.Ck()).ToList();
        }

        /// <summary>
        /// Skips the gates in A: it builds settings for e with Td and scans the text after passing
        /// it through Rlshy.A.
        /// </summary>
        internal static List<string> A1(string? a, ExtensionWordFilter m, ExtensionScanKind e)
        {
            var dt = Td(e);
            return ExtractLines(Rlshy.A(a, true), m, dt);
        }

        private static List<string> ExtractLines(string? text, ExtensionWordFilter m, ExtensionScanSettings dt)
        {
            // Each piece between Nlc.H or Ver.K separators is scanned on its own, so a value never
            // spans two lines.
            var lines = text
                .Split(new[] { Nlc.H, Ver.K }, TextMatchOptions.Ree)
                .ToList();
            var result = new List<string>();
            foreach (var line in lines)
            {
                var found = ExtractLine(line, m.Biz, m.Ai, dt);
                if (found == null || found.Count == 0) continue;
                result.AddRange(found);
            }

            // Values found on several lines are kept once, compared with TextMatchOptions.Sc, in the order they
            // were first found.
            return result.Distinct(TextMatchOptions.Sc).ToList();
        }

        /// <summary>
        /// Hits are taken from left to right, and next marks where the last kept value ends.
        /// Example: a value kept at pos 5 with a key of 4 and a tail of 6 sets next to 15, so a hit
        /// at 12 is skipped and a hit at 15 is scanned.
        /// </summary>
        private static List<string>? ExtractLine(string? line, TrieTreeBiz<bool> biz, bool ai, ExtensionScanSettings dt)
        {
            if (line.IsWhiteSpace()) return null;
            var hits = biz
                .GetPosition(line)
                .OrderBy(p => p.Position)
                .ToList();
            if (!hits.HasRow()) return null;
            // Both stop matchers depend only on Dy and Le; if either one is null, the whole line
            // yields null.
            var rightStop = Uua.A(dt.Dy, dt.Le);
            if (rightStop == null) return null;
            var leftStop = Ruhx.A(dt.Dy, dt.Le);
            if (leftStop == null) return null;
            var next = 0;
            var result = new List<string>();
            foreach (var hit in hits)
            {
                var pos = hit.Position;
                if (next > pos) continue;
                var keyword = hit.Keyword;
                var value = ExtractAround(line, pos, keyword, out var left, out var right, dt, rightStop, leftStop, out var length);
                if (value == null) continue;
                next = pos;
                // With Dy A2, a value with V2 on the left and K9 on the right is dropped only
                // under K1. Any other pair is dropped when the two stops differ, unless the left
                // stop is Or or Pl.
                if (dt.Dy == Dcy.A2 &&
                    (left == Lryj.V2 && right == Wwhr.K9
                        ? dt.Le == Lte.K1
                        : left != right && left != Dhct.Or && left != Orxpu.Pl)) continue;
                if ((dt.Le == Lte.K1 || dt.Le == Lte.K3) && right == Lryj.V2) continue;
                // Without ai, every value that survives is kept and next jumps past the keyword
                // and its tail.
                if (!ai)
                {
                    next = pos + length;
                    result.Add(value);
                    continue;
                }

                // With ai set, SiteCopyHelper.Al must accept the value; for K4 and K1 a V2 right stop then
                // also rejects it.
                if (!SiteCopyHelper.Al(value, keyword, dt)) continue;
                if (dt.Le != Lte.K4 && dt.Le != Lte.K1)
                {
                    next = pos + length;
                    result.Add(value);
                    continue;
                }

                if (right == Lryj.V2) continue;
                next = pos + length;
                result.Add(value);
            }

            return result;
        }

        /// <summary>
        /// rit2 gets the character after the stop, or '\0' when the stop is the last character.
        /// </summary>
        private static void Src(string a, int i, out char rit, out char rit2)
        {
            rit = a[i];
            rit2 = i + 1 < a.Length ? a[i + 1] : '\0';
        }

        /// <summary>
        /// Grows a hit into a value. It scans right from the end of the keyword to the first
        /// position mr matches, then left from pos to a stop that depends on the right stop, and
        /// cuts out the text in between. lft and rit receive the stops, and rls receives the key
        /// length plus the kept tail.
        /// </summary>
        private static string? ExtractAround(string text, int pos, string? key, out char lft, out char rit, ExtensionScanSettings dt, PositionRightMatchStopBiz mr, PositionLeftMatchStopBiz ml, out int rls)
        {
            rls = 0;
            lft = rit = '\0';
            var outerLeft = '\0';
            var outerRight = '\0';
            bool? quoted = null;
            var tail = new List<char>();
            var stopRight = string.Empty;
            // Both scans look at most 1000 characters from pos. Example: pos 10 with a key of 4 in
            // a 2000-character line tests i from 14 to 1009.
            var end = Math.Min(text.Length, pos + 1000);
            for (var i = pos + key.Length; i < end; i++)
            {
                if (mr.Match(text, i, ref stopRight))
                {
                    Src(text, i, out rit, out outerRight);
                    break;
                }

                // With no right stop inside the window, the hit is rejected. If the key ends the
                // line, the loop never runs, rit stays '\0' and the tail is empty.
                if (i == end - 1) return null;
                tail.Add(text[i]);
            }

            // Trailing Jipk.Q characters are cut from the tail, and the Substring below uses the
            // trimmed length, so they stay out of the value.
            var tailText = tail.ToStr().TrimEnd(Jipk.Q);
            // Which characters count as a left stop depends on the character that ended the right
            // scan.
            var isLeftStop = Dnrp.A(rit);
            var head = new List<char>();
            var start = Math.Max(0, pos - 1000);
            var stopLeft = string.Empty;
            for (var i = pos - 1; i >= start; i--)
            {
                var ch = text[i];
                if (isLeftStop(ch))
                {
                    lft = ch;
                    // A stop at index 0 leaves outerLeft as '\0'.
                    if (i - 1 < 0) break;
                    outerLeft = text[i - 1];
                    break;
                }

                if (dt.Le == Lte.K1 && ch == Hlng.Gr && ml.Match(text, i, ref stopLeft))
                {
                    lft = ch;
                    if (i - 1 < 0) break;
                    outerLeft = text[i - 1];
                    break;
                }

                // Under K2 the left scan also ends, without setting lft, at an Osn.Tx when Csv
                // returns true, or at a Froz.Jo that has an Hjko.T further left before any ml
                // match.
                if (dt.Le == Lte.K2)
                {
                    if (ch == Osn.Tx)
                    {
                        // Csv depends only on text, pos and key, so ??= works it out at most once
                        // per call.
                        quoted ??= Csv(text, pos, key);
                        if (quoted.Value == true) break;
                    }

                    if (ch == Froz.Jo)
                    {
                        var found = false;
                        for (var q = i - 1; q > 0; q--)
                        {
                            if (ml.Match(text, q, ref stopLeft)) break;
                            if (text[q] != Hjko.T) continue;
                            found = true;
                            break;
                        }

                        if (found) break;
                    }
                }

                head.Add(ch);
            }

            // head was collected from right to left.
            head.Reverse();
            var headText = head.ToStr();
            // Example: a head of 2 characters, pos 10, a key of 4 and a tail of 3 give
            // Substring(8, 9).
            var value = text.Substring(pos - headText.Length, headText.Length + key.Length + tailText.Length)
                .Rq();
            // When both stops match and the characters outside them match too, trailing copies of
            // the outer character are trimmed. Otherwise a trailing Fdi.R that matches an Fdi.R
            // outside the left stop becomes the right stop, moving rit outward.
            if (outerLeft == outerRight && lft == rit)
                value = value.TrimEnd(outerRight);
            else if (value.LastOrDefault() == Fdi.R && outerLeft == Fdi.R && lft == rit)
            {
                outerRight = rit;
                rit = Fdi.R;
                value = value.Substring(0, value.Length - 1);
            }

            // For S4, stops that differ are accepted only when the formatted pairs of outerLeft
            // with lft and of rit with outerRight come out equal.
            if (dt.E == ExtensionScanKind.S4)
            {
                if (lft != rit && string.Format(Vvsi.X9, outerLeft, lft) != string.Format(Vvsi.X9, rit, outerRight)) return null;
            }

            if (dt.Le == Lte.K2 && value.IsStartsWith(Vex.Ny) && value.IsEndsWith(Vex.Ny))
                value = value.Substring(Vex.Ny.Length, value.Length - Vex.Ny.Length * 2);

            // The caller adds rls to pos to skip hits inside this value; the head lies left of pos
            // and is not counted.
            rls = key.Length + tailText.Length;
            return value;
        }

        /// <summary>
        /// True only when the character right after the key is Osn.Tx, Pip.V4 or Jurw.C and,
        /// scanning on from the character after that, an Ftg.S comes before any Mayf.Ji. A key at
        /// the end of the text gives false.
        /// </summary>
        private static bool Csv(string a, int b, string key)
        {
            var next = '\0';
            var after = b + key.Length;
            if (a.Length > after)
                next = a[after];
            if (next != Osn.Tx && next != Pip.V4 && next != Jurw.C) return false;
            var mark = '\0';
            for (var idx = after + 1; idx < a.Length; idx++)
            {
                if (a[idx] != Ftg.S && a[idx] != Mayf.Ji) continue;
                mark = a[idx];
                break;
            }

            if (mark == Ftg.S) return true;
            return false;
        }

        /// <summary>
        /// S1 to S4 and U2 use Dy A2, while S5 to S9 use A1. Le runs K1 to K4 in each group, with
        /// K5 for S9 and U2, and any other kind gets W1 and S1.
        /// </summary>
        internal static ExtensionScanSettings Td(ExtensionScanKind e) => e switch
        {
            ExtensionScanKind.S1 => new ExtensionScanSettings { E = e, Dy = Dcy.A2, Le = Lte.K1 },
            ExtensionScanKind.S2 => new ExtensionScanSettings { E = e, Dy = Dcy.A2, Le = Lte.K2 },
            ExtensionScanKind.S3 => new ExtensionScanSettings { E = e, Dy = Dcy.A2, Le = Lte.K3 },
            ExtensionScanKind.S4 => new ExtensionScanSettings { E = e, Dy = Dcy.A2, Le = Lte.K4 },
            ExtensionScanKind.S5 => new ExtensionScanSettings { E = e, Dy = Dcy.A1, Le = Lte.K1 },
            ExtensionScanKind.S6 => new ExtensionScanSettings { E = e, Dy = Dcy.A1, Le = Lte.K2 },
            ExtensionScanKind.S7 => new ExtensionScanSettings { E = e, Dy = Dcy.A1, Le = Lte.K3 },
            ExtensionScanKind.S8 => new ExtensionScanSettings { E = e, Dy = Dcy.A1, Le = Lte.K4 },
            ExtensionScanKind.S9 => new ExtensionScanSettings { E = e, Dy = Dcy.A1, Le = Lte.K5 },
            ExtensionScanKind.U2 => new ExtensionScanSettings { E = e, Dy = Dcy.A2, Le = Lte.K5 },
            _ => new ExtensionScanSettings { E = e, Dy = Dcy.W1, Le = Lte.S1 }
        };
    }
}
