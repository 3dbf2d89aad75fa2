/*
 * Removes from an HtmlDocument every element matching the selector Ss.Tq whose Ss.Ms attribute
 * equals Ss.Sm. A must run first, because B does nothing until A sets M, and B also skips a null
 * document.
 */
using DwrUtility;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    internal class AdsenseBlockRemover
    {

        static bool M { get; set; }

        internal static void A(Ttdw m)
        {
            M = false;
            if (Gv.A19 == false) return;
            if (m.G8 == false) return;
            M = true;
        }

        internal static void B(ref HtmlDocument doc)
        {
            if (M == false) return;
            if (doc == null) return;
            C(ref doc);
        }

        internal static void C(ref HtmlDocument doc)
        {
            var ads = HapCssExtensionMethods.QuerySelectorAll(doc, Ss.Tq);
            if (ads.HasRow() == false) return;
            foreach (var ad in ads)
            {
                var ab = ad.Attributes[Ss.Ms];
                if (ab == null) continue;
                // Elements without the attribute, or with any other value, stay in the document.
                if (ab.Value.IsEquals(Ss.Sm) == false) continue;
                ad.Remove();
            }
        }
    }
}
