// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System.Text.RegularExpressions;

namespace DwrUtility
{
    /// <summary>
    /// Reads and sets the title and the keywords and description meta tags in the raw page text.
    /// Values go in as given (already encoded text stays encoded); the rest of the page is kept.
    /// </summary>
    public static class HtmlExt
    {
        private const RegexOptions Ro = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        private static readonly Regex TitleReg = new Regex(@"(<title\b[^>]*>)(.*?)(</title\s*>)", Ro);

        private static readonly Regex HeadReg = new Regex(@"<head\b[^>]*>", Ro);

        private static readonly Regex HtmlReg = new Regex(@"<html\b[^>]*>", Ro);

        private static readonly Regex MetaReg = new Regex(@"<meta\b[^>]*>", Ro);

        private static readonly Regex NameReg = new Regex(@"\bname\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>""']+))", Ro);

        private static readonly Regex ContentReg = new Regex(@"\bcontent\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>""']+))", Ro);

        public static string GetHtmlTitle(this string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
            var m = TitleReg.Match(html);
            return m.Success ? m.Groups[2].Value.Trim() : string.Empty;
        }

        public static string GetHtmlKeywords(this string html)
        {
            return GetMeta(html, "keywords");
        }

        public static string GetHtmlDescription(this string html)
        {
            return GetMeta(html, "description");
        }

        public static string SetHtmlTitle(this string html, string title)
        {
            if (string.IsNullOrEmpty(html) || title == null)
            {
                return html;
            }
            var m = TitleReg.Match(html);
            if (m.Success)
            {
                var g = m.Groups[2];
                return html.Substring(0, g.Index) + title + html.Substring(g.Index + g.Length);
            }
            return InsertInHead(html, "<title>" + title + "</title>");
        }

        public static string SetHtmlKeywords(this string html, string keywords)
        {
            return SetMeta(html, "keywords", keywords);
        }

        public static string SetHtmlDescription(this string html, string description)
        {
            return SetMeta(html, "description", description);
        }

        public static string SetHtmlTdk(this string html, string title, string description, string keywords)
        {
            html = html.SetHtmlTitle(title);
            html = html.SetHtmlDescription(description);
            return html.SetHtmlKeywords(keywords);
        }

        private static string Value(Match m)
        {
            for (var i = 1; i <= 3; i++)
            {
                if (m.Groups[i].Success)
                {
                    return m.Groups[i].Value;
                }
            }
            return string.Empty;
        }

        private static Match FindMeta(string html, string name)
        {
            foreach (Match m in MetaReg.Matches(html))
            {
                var n = NameReg.Match(m.Value);
                if (n.Success && Value(n).Trim().IsEquals(name))
                {
                    return m;
                }
            }
            return null;
        }

        private static string GetMeta(string html, string name)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
            var m = FindMeta(html, name);
            if (m == null)
            {
                return string.Empty;
            }
            var c = ContentReg.Match(m.Value);
            return c.Success ? Value(c).Trim() : string.Empty;
        }

        private static string SetMeta(string html, string name, string value)
        {
            if (string.IsNullOrEmpty(html) || value == null)
            {
                return html;
            }
            var content = "content=\"" + value.Replace("\"", "&quot;") + "\"";
            var m = FindMeta(html, name);
            if (m == null)
            {
                var tag = "<meta name=\"" + name + "\" " + content + " />";
                var t = TitleReg.Match(html);
                if (t.Success)
                {
                    var end = t.Index + t.Length;
                    return html.Substring(0, end) + tag + html.Substring(end);
                }
                return InsertInHead(html, tag);
            }
            var c = ContentReg.Match(m.Value);
            string meta;
            if (c.Success)
            {
                meta = m.Value.Substring(0, c.Index) + content + m.Value.Substring(c.Index + c.Length);
            }
            else
            {
                var close = m.Value.EndsWith("/>") ? m.Value.Length - 2 : m.Value.Length - 1;
                meta = m.Value.Substring(0, close).TrimEnd() + " " + content + m.Value.Substring(close);
            }
            return html.Substring(0, m.Index) + meta + html.Substring(m.Index + m.Length);
        }

        private static string InsertInHead(string html, string tag)
        {
            var h = HeadReg.Match(html);
            if (h.Success)
            {
                var end = h.Index + h.Length;
                return html.Substring(0, end) + tag + html.Substring(end);
            }
            var r = HtmlReg.Match(html);
            if (r.Success)
            {
                var end = r.Index + r.Length;
                return html.Substring(0, end) + "<head>" + tag + "</head>" + html.Substring(end);
            }
            return html;
        }
    }
}
