/*
 * Inserts text chosen from a line list next to regex matches in text that contains configured
 * keywords. A loads two line files. D1 supplies keywords, each paired with a placeholder built
 * from Du.Xd, a new GUID and Du.Se. D2 supplies the text to insert. Ar passes these settings to H.
 * H swaps keywords for placeholders, matches Rg against the result, rebuilds the text with
 * inserted pieces, and then swaps the placeholders back to the keywords.
 */
namespace Tool.Common
{
    using DwrUtility;
    using MassTransit;
    using Tool.Models;
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Linq;

    /// <summary>
    /// 接口替代
    /// </summary>
    internal class KeywordPrefixInserter
    {
        #region

        private static KeywordPrefixSettings M { get; set; }

        /// <summary>
        /// Built once from the same Du.Xd and Du.Se delimiters that A puts around each placeholder,
        /// plus Du.Ou.
        /// </summary>
        private static readonly Regex Rg = new Regex(string.Format(Nnyi.A, Du.Xd, Du.Ou, Du.Se), RegexOptions.Singleline);

        /// <summary>
        /// 接口替代（加载标识）
        /// </summary>
        internal static void A(Ttdw md)
        {
            M = null;
            if (!Gv.A19)
            {
                return;
            }
            #region  检查
            // D3 must be positive; it is kept as M.D and passed unchanged to SymbolTextHelper.Num
            // for each insertion.
            if (md.D1.IsWhiteSpace() || md.D2.IsWhiteSpace() || md.D3 <= 0)
            {
                return;
            }
            if (!File.Exists(md.D1) || !File.Exists(md.D2))
            {
                return;
            }
            List<string> t1 = TextLineReader.Rtl(md.D1);
            List<string> t2 = TextLineReader.Rtl(md.D2);
            if (t1.Count == 0 || t2.Count == 0)
            {
                return;
            }
            if (Lix.A15)
            {
                Loh.Log(Sg.Pl);
                return;
            }
            // The Id at index Ns.T of Kys.A9, ordered by ToSqlGuid, is turned into a timestamp
            // whose tick text must contain entry Ns.T of Gs.GetGs. Otherwise Sg.Ys is logged and
            // nothing loads.
            if (!Kys.A9.OrderBy(p => p.Id.ToSqlGuid()).ToList()[Ns.T].Id.ToNewId().Timestamp.Ticks.ToString().IsContains(Gs.GetGs[Ns.T]))
            {
                Loh.Log(Sg.Ys);
                return;
            }
            #endregion
            // Each keyword gets its own GUID placeholder, created once per load and reused by
            // every later call.
            M = new KeywordPrefixSettings
            {
                A = true,
                B = t1.Select(p => new DwrUtility.KeyValue
                {
                    Key = p,
                    Value = string.Format(Ymlo.A,
                    Du.Xd, Guid.NewGuid(), Du.Se)
                }).ToList(),
                C = t2,
                D = md.D3,
            };
        }

        /// <summary>
        /// 接口替代
        /// </summary>
        internal static string Ar(string s)
        {
            if (M == null)
            {
                return s;
            }
            if (!M.A)
            {
                return s;
            }
            return H(s, M.B, M.C, M.D);
        }

        private static string H(string s, List<DwrUtility.KeyValue> t1, List<string> t2, int v)
        {
            #region 正则处理
            // Only keywords present in s take part, so text with no keyword is returned unchanged.
            List<DwrUtility.KeyValue> t12 = t1.Where(p => s.Contains(p.Key)).ToList();
            if (t12.Count == 0)
            {
                return s;
            }
            foreach (DwrUtility.KeyValue kv in t12)
            {
                s = s.Replace(kv.Key, kv.Value);
            }
            MatchCollection ms = Rg.Matches(s);
            var rep = t12.Select(p => p.Value).ToArray();
            // Splitting on the placeholders gives one more piece than there are placeholder
            // occurrences. After piece i comes Ovus.X built from fresh text and the i-th Rg match,
            // paired by position only.
            List<string> ls = s.Split(rep, StringSplitOptions.None).ToList();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ls.Count; i++)
            {
                sb.Append(ls[i]);
                if (ms.Count > i)
                {
                    // A new selection from the D2 lines, made by SymbolTextHelper.G with SymbolTextHelper.Num(v), for every
                    // placeholder.
                    string l1 = string.Join("", SymbolTextHelper.G(t2, SymbolTextHelper.Num(v)));
                    sb.Append(string.Format(Ovus.X, l1, ms[i].Value));
                }
            }
            s = sb.ToString();
            // Each placeholder is turned back into its keyword, so keywords appear unchanged in
            // the output around the inserted text.
            foreach (DwrUtility.KeyValue kv in t12)
            {
                s = s.Replace(kv.Value, kv.Key);
            }
            #endregion
            return s;
        }

        #endregion
    }
}
