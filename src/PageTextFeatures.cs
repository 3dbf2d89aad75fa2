using DwrUtility;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Page features on the text (template, title/keywords/description, replacements, random text, formatting): each configures from the settings in A and changes the page in B, C and D.
    /// </summary>
    internal class PageTextFeatures
    {
        /// <summary>
        /// Configures from the settings, once per start site.
        /// </summary>
        internal static void A(Ttdw m, string url)
        {
            SiteTemplateMetaReplacer.A(m, url);
            HeadBodyCodeInserter.A(m, url);
            CanonicalLinkInserter.A(m, url);
            TitleMetaAppender.A(m);
            FilePairTextReplacer.A(m);
            GlobalSiteWordReplacer.A(m);
            RandomLineInserter.A(m);
            RandomAttributeAdder.A(m);
            DecoyTagInserter.A(m);
            MarkerTextInserter.A(m);
            HtmlNormalizer.A(m);
            PageCodeFormatter.A(m);
        }

        /// <summary>
        /// The page text before it is parsed; home is true for the first listed page.
        /// </summary>
        internal static string B(string html, string url, bool home)
        {
            html = SiteTemplateMetaReplacer.B(html);
            return FilePairTextReplacer.B(html);
        }

        /// <summary>
        /// The parsed page, after its resources and links were made local.
        /// </summary>
        internal static void C(ref HtmlDocument doc, string url, bool home)
        {
            TitleMetaAppender.B(ref doc, home);
            GlobalSiteWordReplacer.Rp(ref doc);
            RandomAttributeAdder.B(ref doc);
        }

        /// <summary>
        /// The page text after it was serialised, before it is stored.
        /// </summary>
        internal static string D(string html, string url, bool home)
        {
            html = RandomLineInserter.B(html);
            html = HeadBodyCodeInserter.B(html, home);
            html = CanonicalLinkInserter.B(html, url.ToUri()?.AbsolutePath.TrimStart('/') ?? string.Empty);
            html = DecoyTagInserter.B(html, home);
            html = HtmlNormalizer.B(html);
            html = PageCodeFormatter.H(html, url);
            return MarkerTextInserter.B(html);
        }
    }
}
