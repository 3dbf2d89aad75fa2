using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Translation of the page text: configured in A, applied in B, C and D.
    /// </summary>
    internal class Wtr
    {
        /// <summary>
        /// Configures from the settings, once per start site.
        /// </summary>
        internal static void A(Ttdw m, string url)
        {
        }

        /// <summary>
        /// The page text before it is parsed; home is true for the first listed page.
        /// </summary>
        internal static string B(string html, string url, bool home)
        {
            return html;
        }

        /// <summary>
        /// The parsed page, after its resources and links were made local.
        /// </summary>
        internal static void C(ref HtmlDocument doc, string url, bool home)
        {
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
