/*
 * Finds occurrences of Pcm.W that follow a run of Tcev.U4 characters, which in turn follows a
 * fixed three-character sequence. For each one it locates the end of the span and maps the span
 * text to a copy with Jztc.Yg inserted. OwnHostStripper.A applies the returned pairs as
 * find-and-replace entries.
 */
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    class NewUrlBaseInserter
    {
        internal static Dictionary<string, string> A(string txt)
        {
            var d = new Dictionary<string, string>();
            var idx = 0;

            for (; ; )
            {
                var p = txt.IndexOf(Pcm.W, idx, StringComparison.Ordinal);
                if (p == -1)
                    break;

                // A candidate needs at least four characters before it and a Tcev.U4 directly in
                // front of it, otherwise the search resumes four characters later.
                if (p - 4 < 0 || txt[p - 1] != Tcev.U4)
                {
                    idx = p + 4;
					continue;
                }

                var k = p - 2;

                // Steps back over the Tcev.U4 run and stops at index 2 at the lowest, so k - 2
                // below stays in range.
                for (; 3 <= k; k--)
                {
                    if (txt[k] != Tcev.U4)
                        break;
                }

                if (txt[k - 2] != Oedm.R || txt[k - 1] != Nynr.Uc || txt[k] != Tnju.U6)
                {
                    idx = p + 4;
					continue;
                }

                var brs = 0;
                // The closing character is searched for only within 1000 characters. Text between
                // a pair of Zjvf.Y4 characters is skipped, and Xqkxt.Qh with Fawj.Hm are counted
                // as nested pairs, so only an unmatched Fawj.Hm ends the span.
                var max = System.Math.Min(txt.Length, p + 1000);
                var i = p + 4;
                var loop1Break = false;
                var brs3 = 0;
                var brc = new List<int>();
                var brIdx = -1;
                var kakkoc = '\0';
                var ss = new HashSet<char>(Zjvf.Y4);
                var ss2 = new HashSet<char>(Ktgx.I5);

                for (; i < max; i++)
                {
                    var chI = txt[i];

                    if (ss.Contains(chI))
                    {
                        if (kakkoc == '\0')
                            kakkoc = chI;
                        else
                            kakkoc = '\0';
                        continue;
                    }
                    if (kakkoc != '\0')
                        continue;

                    if (chI == Xqkxt.Qh)
                    {
                        brs3++;
                        continue;
                    }
                    if (chI == Fawj.Hm)
                    {
                        if (0 < brs3)
                        {
                            brs3--;
                            continue;
                        }
                        brIdx = i;
                        // i moves one past the closing character, so the substring below includes
                        // it and the next search starts after it.
                        i++;
                        loop1Break = true;
                        break;
                    }
                    if (brs3 == 0)
                    {
                        if (chI == Ylzc.K)
                        {
                            brs++;
                            brc.Add(i); // 設定箇所記憶
                        }
                    }
                }

                if (loop1Break == false)
                {
                    idx = p + 4;
					continue;
                }

                // Only spans with at most one top-level Ylzc.K are rewritten.
                if (1 < brs) // tdk タグ中括弧がありすぎ
                {
                    idx = p + 4;
					continue;
                }

                var bgn = k - 2;
                var v1 = txt.Substring(bgn, i - bgn);
                // A span with the same text already has its replacement, so repeats are skipped.
                if (d.ContainsKey(v1) == false)
                {
                    if (brs == 0) // 設定箇所なし
                    {
                        // With no Ylzc.K, Jztc.Yg is inserted just before the closing character.
                        var rep1 = v1.Insert(v1.Length - 1, Jztc.Yg);
                        d.Add(v1, rep1);
                    }
                    else // 設定箇所あり
                    {
                        // Offsets are relative to the span. For bgn 10, an Ylzc.K at 15 and the
                        // closer at 22, bpl1 is 5 and bpl2 is 7, so v1[5..12) becomes Jztc.Yg, but
                        // only if that stretch holds a Ktgx.I5 character. Otherwise the span gets
                        // no entry.
                        var brp = brc.FirstOrDefault();
                        var bpl1 = brp - bgn;
                        var bpl2 = brIdx - brp;

                        if (0 < bpl1 && 0 < bpl2)
                        {
                            var ok = false;

                            for (var j = bpl1; j < bpl1 + bpl2; j++) 
                            {
                                var v1J = v1[j];
                                if (ss2.Contains(v1J))
                                {
                                    ok = true;
                                    break;
                                }
                            }
                            if (ok)
                            {
                                var rep2 = v1.Remove(bpl1, bpl2).Insert(bpl1, Jztc.Yg);
                                d.Add(v1, rep2);
                            }
                        }
                    }
                }

                idx = i;
                continue;
            }

            return d;
        }
    }
}
