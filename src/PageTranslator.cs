using System;
using System.Linq;
using System.Threading;
using DwrUtility;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Translation of the page text: configured in A, applied in C.
    /// </summary>
    internal class PageTranslator
    {
        /// <summary>
        /// Configures from the settings, once per start site.
        /// </summary>
        internal static void A(Ttdw m, string url)
        {
            BaiduTranslatorSetup.A(m);
            GoogleTranslatorSetup.A(m);
        }

        /// <summary>
        /// The page text before it is parsed; home is true for the first listed page.
        /// </summary>
        internal static string B(string html, string url, bool home)
        {
            return html;
        }

        /// <summary>
        /// The parsed page, after its resources and links were made local: its text runs, meta keywords and
        /// description and aria-labels are replaced by their translations.
        /// </summary>
        internal static void C(ref HtmlDocument doc, string url, bool home)
        {
            ITranslateClient t = (ITranslateClient)BaiduTranslatorSetup.B() ?? GoogleTranslatorSetup.B();
            if (t == null)
            {
                return;
            }
            // BaiduTranslateClient.Ms is the wait between two requests; a text that fails stays as it was.
            var ms = t is BaiduTranslateClient b ? b.Ms : 0;
            var n = 0;
            Func<string, string> g = x =>
            {
                if (n++ > 0)
                {
                    Thread.Sleep(ms);
                }
                return t.G(x, out var r, out _) ? r : x;
            };
            var s = doc.DocumentNode.OuterHtml;
            var kd = TranslationTextMapper.Kd(ref s, out var at);
            var texts = TranslationTextMapper.Ts(ref s, out var map);
            var tr = TranslationTextMapper.Dl(texts).ToDict(p => p.DealText, p => g(p.DealText), false, TextMatchOptions.Sc);
            var todo = texts.Where(p => !p.IsTran).ToList();
            foreach (var x in todo)
            {
                x.TranText = tr[x.DealText];
            }
            TranslationTextMapper.Rb(ref s, todo, map, p => Ro.Ou + (p.PreSpace ? " " : "") + p.TranText + (p.EndSpace ? " " : "") + Ro.Rp);
            var rows = kd.Select(p => p.Cv).Concat(at.Select(p => p.A)).Distinct(TextMatchOptions.Sc).Select(p => new TranslatedTextRow { A = p, B = g(p) }).ToList();
            doc = TranslationTextMapper.Tgv(s, kd, rows);
        }

        /// <summary>
        /// The page text after it was serialised, before it is stored.
        /// </summary>
        internal static string D(string html, string url, bool home)
        {
            return html;
        }
    }
}
