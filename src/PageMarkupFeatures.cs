using System;
using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Page features on the markup (clean-ups, links, scripts, keywords, regex, text encoding): each configures from the settings in A and changes the page in B, C, D and L.
    /// </summary>
    internal class PageMarkupFeatures
    {
        /// <summary>
        /// Configures from the settings, once per start site.
        /// </summary>
        internal static void A(Ttdw m, string url)
        {
            DomCleanupSettings.A(m);
            DataIndexAttributeRemover.A(DomCleanupSettings.G);
            InlineSvgExtractor.A(m);
            FrameDataUriDecoder.A(m);
            AdsenseBlockRemover.A(m);
            RedundantScriptCleaner.B(true);
            LazyLoadAttributeRemover.A(m);
            DynamicPageLinkRemover.A(m);
            CopyrightTextRemover.A(m);
            ParagraphFilter.A(m);
            Wml.A(m);
            OwnSiteHostRemover.A(() => new List<string>());
            IndexHtmlLinkTrimmer.A(m);
            LinkAttributeAdder.A(m);
            FixedScriptInserter.A(m);
            FrameBusterInserter.A(m);
            BodySnippetInserter.A(m);
            PageFingerprintChanger.A(m);
            KeywordPrefixInserter.A(m);
            RandomWordReplacer.A(m);
            KeywordTemplateReplacer.A(m);
            RandomKeywordInserter.A(m);
            RandomTitleMetaSetter.A(m);
            NavigationPageTitleSetter.A(m);
            LinkRelRemover.A(m);
            RandomRegexReplacer.A(m);
            RegexTagRemover.A(m);
            MultiRegexReplacer.A(m);
            ParagraphClassAdder.A(m);
            UnicodeEscapeDecoder.A(m);
        }

        /// <summary>
        /// The page text before it is parsed; home is true for the first listed page.
        /// </summary>
        internal static string B(string html, string url, bool home)
        {
            html = UnicodeEscapeDecoder.B(html);
            html = RedundantScriptCleaner.A(html);
            html = BlankLinkRemover.A(html);
            html = ParagraphFilter.Dc(html);
            html = Wml.B(html);
            html = MultiRegexReplacer.B(html);
            html = RegexTagRemover.B(html);
            return RandomRegexReplacer.B(html);
        }

        /// <summary>
        /// The parsed page, after its resources and links were made local.
        /// </summary>
        internal static void C(ref HtmlDocument doc, string url, bool home)
        {
            var pu = url.ToUri();
            var nav = NavigationPageTitleSetter.B(ref doc, pu);
            if (nav != null)
            {
                NavigationPageTitleSetter.C(nav.Select(n => Ab(pu, (n.Name == "a" ? n : n.Descendants("a").FirstOrDefault())?.GetAttributeValue("href", null)))
                    .Where(u => u != null)
                    .ToList());
            }
            FrameDataUriDecoder.B(ref doc);
            InlineSvgExtractor.B(ref doc);
            AdsenseBlockRemover.B(ref doc);
            DynamicPageLinkRemover.B(ref doc);
            OwnSiteHostRemover.C(ref doc);
            CopyrightTextRemover.B(ref doc);
            DataIndexAttributeRemover.B(ref doc);
            LinkRewriteRules.Dfa(ref doc);
            foreach (var n in doc.DocumentNode.Descendants().Where(n => n.HasAttributes).ToList())
            {
                LazyLoadAttributeRemover.B(n.Attributes[0]);
                if (n.Name == "link" && Cpe.Ipl(n))
                {
                    n.Remove();
                }
                else if ((n.Name == "iframe" || n.Name == "frame") && n.Attributes["src"] != null && LinkRewriteRules.E1(n.Attributes["src"].Value, out var nu))
                {
                    n.SetAttributeValue("src", nu);
                }
                else if (n.Name == "a" && n.Attributes["href"] != null)
                {
                    n.SetAttributeValue("href", n.Attributes["href"].Value.Rin());
                }
            }
            LinkAttributeAdder.B(ref doc);
        }

        /// <summary>
        /// The page text after it was serialised, before it is stored.
        /// </summary>
        internal static string D(string html, string url, bool home)
        {
            html = LazyLoadAttributeRemover.C(html);
            if (OwnSiteHostRemover.D)
            {
                html = OwnSiteHostRemover.B(html, null);
            }
            html = KeywordPrefixInserter.Ar(html);
            html = RandomWordReplacer.B(html);
            html = KeywordTemplateReplacer.B(html);
            html = RandomKeywordInserter.B(html);
            html = ParagraphClassAdder.Rp(html);
            html = RandomTitleMetaSetter.B(html, home);
            html = NavigationPageTitleSetter.D(html, url);
            FixedScriptInserter.B(ref html);
            FrameBusterInserter.B(ref html);
            html = BodySnippetInserter.B(html, home);
            return PageFingerprintChanger.B1(html);
        }

        /// <summary>
        /// A link (href) of the page before the copy makes it local; the result replaces it.
        /// </summary>
        internal static string L(string link, string url)
        {
            // Only links to pages that are not copied (not listed) are rewritten; the copy makes the others local.
            var u = Ab(url.ToUri(), link);
            if (u == null || CopyTaskInput.C().Exists(p => TextMatchOptions.Sc.Equals(Ab(p.ToUri(), p), u)))
            {
                return link;
            }
            if (LinkRewriteRules.B1(out var lk))
            {
                return lk;
            }
            return LinkRewriteRules.Hl(url, link, out var nu, null) ? nu : link;
        }

        /// <summary>
        /// The http(s) address, without its fragment, that a link of the page at pu names; null for any other link.
        /// </summary>
        private static string Ab(Uri pu, string link)
        {
            return !link.IsWhiteSpace() && CommonExtensions.Tpu(pu, HtmlEntity.DeEntitize(link), out var u) && u.Scheme.StartsWith("http") ? u.GetLeftPart(UriPartial.Query) : null;
        }
    }
}
