using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    class CopyrightTextRemover
    {
        static bool Enabled;

        internal static void A(Ttdw md)
        {
            // Reset first, so a failed check leaves B doing nothing.
            Enabled = false;

            var list = Vmwc.Y;
            var index = Kazk.I;
            // Each index is checked before it is read, so a short or null list only turns the step
            // off instead of throwing.
            if (list == null || list.Count <= index || list[index] == null || list[index].Length <= Ajrw.Yv)
            {
                return;
            }

            Enabled = md.G9;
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
            var nodes = doc.QuerySelectorAll(Pfue.Dj);
            // Elements without the attribute are skipped. Any one of the three markers in its
            // value is enough to rewrite text inside.
            foreach (var hn in nodes)
            {
                var att = hn.Attributes[Bnzwo.C];
                if (att == null)
                {
                    continue;
                }

                var classValue = att.Value;
                if (classValue.IsContains(Uhwc.A)
                    || classValue.IsContains(Amug.Mr)
                    || classValue.IsContains(Vasu.G7))
                {
                    D(hn);
                }
            }
        }

        /// <summary>
        /// Depth-first search for a childless node whose text holds the marker. Any stops at the
        /// first true, so at most one node under each element is replaced.
        /// </summary>
        internal static bool D(HtmlNode hn)
        {
            if (hn == null)
            {
                return false;
            }

            if (!hn.HasChildNodes && hn.InnerText.IsContains(Qqyv.W))
            {
                hn.InnerHtml = Eqqx.S;
                return true;
            }

            return hn.ChildNodes.Any(D);
        }
    }
}
