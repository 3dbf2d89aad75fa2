// Stands in for the package HtmlAgilityPack.CssSelectors: a small replacement written from the program's calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace HtmlAgilityPack
{
    public static class HapCssExtensionMethods
    {
        public static HtmlNode QuerySelector(this HtmlDocument doc, string cssSelector)
        {
            return QuerySelector(doc.DocumentNode, cssSelector);
        }

        public static HtmlNode QuerySelector(this HtmlNode node, string cssSelector)
        {
            return Select(node, cssSelector).FirstOrDefault();
        }

        public static IList<HtmlNode> QuerySelectorAll(this HtmlDocument doc, string cssSelector)
        {
            return QuerySelectorAll(doc.DocumentNode, cssSelector);
        }

        public static IList<HtmlNode> QuerySelectorAll(this HtmlNode node, string cssSelector)
        {
            return Select(node, cssSelector).ToList();
        }

        private static IEnumerable<HtmlNode> Select(HtmlNode root, string cssSelector)
        {
            if (root == null)
            {
                throw new ArgumentNullException(nameof(root));
            }
            var list = Parse(cssSelector);
            return root.Descendants().Where(n => n.NodeType == HtmlNodeType.Element && list.Any(c => Match(n, c, c.Count - 1)));
        }

        private class Compound
        {
            public string Tag;
            public string Id;
            public List<string> Classes = new List<string>();
            public List<KeyValuePair<string, string>> Attrs = new List<KeyValuePair<string, string>>();
            public bool Child;
        }

        private static bool Match(HtmlNode n, List<Compound> c, int i)
        {
            if (!Matches(n, c[i]))
            {
                return false;
            }
            if (i == 0)
            {
                return true;
            }
            for (var p = n.ParentNode; p != null && p.NodeType == HtmlNodeType.Element; p = p.ParentNode)
            {
                if (Match(p, c, i - 1))
                {
                    return true;
                }
                if (c[i].Child)
                {
                    break;
                }
            }
            return false;
        }

        private static bool Matches(HtmlNode n, Compound s)
        {
            if (s.Tag != null && !string.Equals(n.Name, s.Tag, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (s.Id != null && n.GetAttributeValue("id", null) != s.Id)
            {
                return false;
            }
            if (s.Classes.Count > 0)
            {
                var cls = n.GetAttributeValue("class", string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (s.Classes.Any(x => !cls.Contains(x)))
                {
                    return false;
                }
            }
            foreach (var a in s.Attrs)
            {
                var at = n.Attributes[a.Key];
                if (at == null || (a.Value != null && at.Value != a.Value))
                {
                    return false;
                }
            }
            return true;
        }

        private static List<List<Compound>> Parse(string q)
        {
            if (q == null)
            {
                throw new ArgumentNullException(nameof(q));
            }
            var list = new List<List<Compound>>();
            var cur = new List<Compound>();
            var i = 0;
            var child = false;
            while (true)
            {
                var ws = SkipSpace(q, ref i);
                if (i >= q.Length || q[i] == ',')
                {
                    if (cur.Count == 0 || child)
                    {
                        throw new FormatException("Invalid selector: " + q);
                    }
                    list.Add(cur);
                    if (i >= q.Length)
                    {
                        return list;
                    }
                    cur = new List<Compound>();
                    i++;
                    continue;
                }
                if (q[i] == '>')
                {
                    if (cur.Count == 0 || child)
                    {
                        throw new FormatException("Invalid selector: " + q);
                    }
                    child = true;
                    i++;
                    continue;
                }
                if (cur.Count > 0 && !ws && !child)
                {
                    throw new FormatException("Invalid selector: " + q);
                }
                var s = ParseCompound(q, ref i);
                s.Child = child;
                child = false;
                cur.Add(s);
            }
        }

        private static Compound ParseCompound(string q, ref int i)
        {
            var s = new Compound();
            var start = i;
            if (q[i] == '*')
            {
                i++;
            }
            else if (IsName(q[i]))
            {
                s.Tag = ReadName(q, ref i);
            }
            while (i < q.Length)
            {
                var c = q[i];
                if (c == '#')
                {
                    i++;
                    s.Id = ReadName(q, ref i);
                }
                else if (c == '.')
                {
                    i++;
                    s.Classes.Add(ReadName(q, ref i));
                }
                else if (c == '[')
                {
                    i++;
                    SkipSpace(q, ref i);
                    var name = ReadName(q, ref i);
                    string value = null;
                    SkipSpace(q, ref i);
                    if (i < q.Length && q[i] == '=')
                    {
                        i++;
                        SkipSpace(q, ref i);
                        if (i < q.Length && (q[i] == '"' || q[i] == '\''))
                        {
                            var end = q.IndexOf(q[i], i + 1);
                            if (end < 0)
                            {
                                throw new FormatException("Invalid selector: " + q);
                            }
                            value = q.Substring(i + 1, end - i - 1);
                            i = end + 1;
                        }
                        else
                        {
                            value = ReadName(q, ref i);
                        }
                        SkipSpace(q, ref i);
                    }
                    if (i >= q.Length || q[i] != ']')
                    {
                        throw new FormatException("Invalid selector: " + q);
                    }
                    i++;
                    s.Attrs.Add(new KeyValuePair<string, string>(name, value));
                }
                else
                {
                    break;
                }
            }
            if (i == start || (i < q.Length && !char.IsWhiteSpace(q[i]) && q[i] != '>' && q[i] != ','))
            {
                throw new FormatException("Invalid selector: " + q);
            }
            return s;
        }

        private static bool SkipSpace(string q, ref int i)
        {
            var start = i;
            while (i < q.Length && char.IsWhiteSpace(q[i]))
            {
                i++;
            }
            return i > start;
        }

        private static bool IsName(char c)
        {
            return char.IsLetterOrDigit(c) || c == '-' || c == '_' || c > 127;
        }

        private static string ReadName(string q, ref int i)
        {
            var start = i;
            while (i < q.Length && IsName(q[i]))
            {
                i++;
            }
            if (i == start)
            {
                throw new FormatException("Invalid selector: " + q);
            }
            return q.Substring(start, i - start);
        }
    }
}
