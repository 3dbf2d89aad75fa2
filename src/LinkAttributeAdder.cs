/*
 * Builds a list of attribute name and value pairs from settings R11 to R13, but only when Gv.A19
 * and m.R10 are both set. B adds those attributes to every node that matches the Tw.Zd selector. A
 * must run before B, because B does nothing while the list is null or empty.
 */
using DwrUtility;
using HtmlAgilityPack;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// add flg
    /// </summary>
    internal class LinkAttributeAdder
    {
        #region Prop
        /// <summary>
        /// The attribute pairs to add. Null means nothing is added.
        /// </summary>
        private static List<KeyValue> M { get; set; }
        #endregion

        #region 讀取設定
        internal static void A(Ttdw m)
        {
            // The list is cleared first, so an early return leaves no pairs from an earlier load.
            M = null;
            if (!Gv.A19)
            {
                return;
            }
            if (!m.R10)
            {
                return;
            }
            if (!m.R11 && !m.R12 && !m.R13)
            {
                return;
            }
            M = new List<KeyValue>();
            if (m.R11)
            {
                // Only the R11 pair carries a value. The R12 and R13 attributes are added with an
                // empty value.
                M.Add(new KeyValue(Tw.Dq, Tw.Js));
            }
            if (m.R12)
            {
                M.Add(new KeyValue(Tw.Pn, ""));
            }
            if (m.R13)
            {
                M.Add(new KeyValue(Tw.Kv, ""));
            }
            return;
        }
        #endregion

        #region 處理HTML
        internal static void B(ref HtmlDocument doc)
        {
            if (M == null || M.Count == 0)
            {
                return;
            }

            var list = doc.QuerySelectorAll(Tw.Zd);
            if (!list.HasRow())
            {
                return;
            }
            // The selector query runs once and its result is reused for every pair.
            foreach (KeyValue d in M)
            {
                foreach (HtmlNode n in list)
                {
                    // A node that already has the attribute keeps its existing value. Only missing
                    // attributes are added.
                    if (n.Attributes[d.Key] == null)
                    {
                        n.Attributes.Add(d.Key, d.Value);
                    }
                }
            }
        }
        #endregion
    }
}
