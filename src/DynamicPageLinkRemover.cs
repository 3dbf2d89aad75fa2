using DwrUtility;
using HtmlAgilityPack;
using System;
using Tool.Models;

namespace Tool.Common
{
    class DynamicPageLinkRemover
    {
        static bool Enabled;

        internal static void A(Ttdw md)
        {
            Enabled = false;

            var ids = Vno.D5;
            // No ids, or ids holding the marker, keep the step off.
            if (!ids.HasRow() || ids.IsContains(Ujkm.H))
            { 
                return;
            }

            Enabled = md.G10;
        }

        internal static void B(ref HtmlDocument doc)
        {
            if (!Enabled)
            {
                return;
            }
            C(ref doc);
        }

        internal static void C(ref HtmlDocument doc)
        {
            var nodes = doc.QuerySelectorAll(Qbhn.G);

            var separators = new char[] { Jebme.L0, Nhfr.Al };
            var first = Qcoos.Ag;
            var second = Frsyx.K;
            var third = Tlfp.H;
            // Patterns are tried in order, and only the first one found in the href is tested.
            // Once it occurs, the later ones are never checked.
            foreach (var hn in nodes)
            {
                var href = hn.Attributes[Pusr.Vv]?.Value;
                if (href == null)
                {
                    continue;
                }
                if (href.IndexOf(first, StringComparison.OrdinalIgnoreCase) > -1)
                {
                    // The link is removed only if the part of the href cut at the next separator
                    // ends with the pattern.
                    if (CutAt(href, separators, first.Length).IsEndsWith(first))
                    {
                        hn.Remove();
                    }
                    continue;
                }

                if (href.IndexOf(second, StringComparison.OrdinalIgnoreCase) > -1)
                {
                    if (CutAt(href, separators, second.Length).IsEndsWith(second))
                    {
                        hn.Remove();
                    }
                    continue;
                }

                if (href.IndexOf(third, StringComparison.OrdinalIgnoreCase) > -1)
                {
                    if (CutAt(href, separators, third.Length).IsEndsWith(third))
                    {
                        hn.Remove();
                    }
                }

            }
        }

        /// <summary>
        /// Returns the text before the first separator at or after st, or the whole string if there
        /// is none. The href holds the pattern, so st never exceeds its length.
        /// </summary>
        static string CutAt(string val, char[] cs, int st)
        {
            var rm = val.IndexOfAny(cs, st);
            return rm > -1 ? val.Substring(0, rm) : val;
        }
    }
}
