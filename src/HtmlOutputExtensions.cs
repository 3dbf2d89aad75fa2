using AngleSharp.Html;
using System.IO;

namespace Tool.Common
{
    /// <summary>
    /// Extension methods that write the whole document out as one string.
    /// </summary>
    internal static class HtmlOutputExtensions
    {
        /// <summary>
        /// 文档
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        internal static string Hl(this AngleSharp.Html.Dom.IHtmlDocument d)
        {
            using (var sw = new StringWriter())
            {
                // Indent and line break come from Kfa.J and Hwuh.N0; changing them changes every
                // pretty-printed result.
                d.ToHtml(sw, new PrettyMarkupFormatter()
                {
                    Indentation = Kfa.J,
                    NewLine = Models.Hwuh.N0,
                });
                return sw.ToString();
            }
        }

        /// <summary>
        /// 文档
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        internal static string Hc(this AngleSharp.Html.Dom.IHtmlDocument d)
        {
            using (var sw = new StringWriter())
            {
                // Minified output drops formatting whitespace, so Hl and Hc give different text
                // for the same document.
                d.ToHtml(sw, new AngleSharp.Html.MinifyMarkupFormatter());
                return sw.ToString();
            }
        }
    }
}
