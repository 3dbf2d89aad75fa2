using DwrUtility;
using DwrUtility.Maths;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    internal class MaskedTextEditor
    {
        /// <summary>
        /// Text matched by regs is swapped for unique placeholders, func runs on each non-blank
        /// piece between Reg matches, then the original text is put back.
        /// </summary>
        internal static string H1(string s, List<Regex> regs, Func<string, string> func)
        {
            if (s.IsWhiteSpace())
            {
                return s;
            }
            if (regs == null || regs.Count == 0)
            {
                return s;
            }
            if (func == null)
            {
                return s;
            }
            var kvs = new List<KeyValue>();
            foreach (var reg in regs)
            {
                s = Rp(s, reg, ref kvs);
            }
            // Reg has no capture groups, so Split gives one more piece than Matches, and piece i
            // is followed by match i.
            var ws = Reg.Matches(s);
            var wss = Reg.Split(s);
            var sb = new StringBuilder();
            for (int i = 0; i < wss.Length; i++)
            {
                var t = wss[i];
                if (!t.IsWhiteSpace())
                {
                    t = func(t);
                }
                sb.Append(ws.Count > i ? string.Format(Ce.Ob, t, ws[i]) : t);
            }
            s = sb.ToString();
            // Placeholders are restored last-first, because a later pattern can match text that
            // already contains an earlier placeholder.
            kvs.Reverse();
            foreach (var kv in kvs)
            {
                s = s.Replace(kv.Key, kv.Value);
            }
            return s;
        }

        internal static string H2(string s, List<Regex> regs, string key, int num)
        {
            if (s.IsWhiteSpace())
            {
                return s;
            }
            if (regs == null || regs.Count == 0 || key.IsWhiteSpace() || num <= 0)
            {
                return s;
            }
            var kvs = new List<KeyValue>();
            foreach (var reg in regs)
            {
                s = Rp(s, reg, ref kvs);
            }
            var ws = Reg.Matches(s);
            // Reg separators are not counted by Ct and never receive a key.
            var wss = Ct(Reg.Split(s).ToList(), key, num);
            var sb = new StringBuilder();
            for (int i = 0; i < wss.Count; i++)
            {
                var t = wss[i];
                sb.Append(ws.Count > i ? string.Format(Ce.Ob, t, ws[i]) : t);
            }
            s = sb.ToString();
            foreach (var kv in kvs)
            {
                s = s.Replace(kv.Key, kv.Value);
            }
            return s;
        }

        internal static List<string> Ct(List<string> texts, string key, int num)
        {
            // Interval is a tenth of the total length split into num + 1 parts, at least 1; 1000
            // characters with num 4 give 20, so keys go before characters 20, 40, 60 and 80.
            var yj = Convert.ToInt32(MathHelper.ToRoundDown(texts.Sum(p => p.Length) * 0.1m / (num + 1), 0));
            if (yj < 1)
            {
                yj = 1;
            }
            var li = yj;
            var k = 0;
            // j counts characters across all pieces, so the spacing carries over from one piece to
            // the next.
            var j = 0;
            var ls = new List<string>();
            foreach (var tg in texts)
            {
                var sb = new StringBuilder();
                for (int q = 0; q < tg.Length; q++)
                {
                    var ts = tg[q];
                    if (li <= j)
                    {
                        // After num keys the counter keeps moving, but nothing more is inserted.
                        if (k < num)
                        {
                            sb.Append(key);
                        }
                        k++;
                        li += yj;
                    }
                    sb.Append(ts);
                    j++;
                }
                ls.Add(sb.ToString());
            }
            return ls;
        }

        private static string Rp(string s, Regex reg, ref List<KeyValue> kvs)
        {
            // Matches are trimmed and de-duplicated, and each one is replaced everywhere it
            // appears in s, not only where it matched.
            foreach (var tg in reg.Matches(s).Cast<Match>().Select(p => p.Value.Trim()).Distinct().ToList())
            {
                var k = string.Format(Ce.Us, Guid.NewGuid()); ;
                s = s.Replace(tg, k);
                kvs.Add(new KeyValue(k, tg));
            }
            return s;
        }

        private static readonly Regex Reg = new Regex(Ce.Qk, TextMatchOptions.Sic);
    }
}
