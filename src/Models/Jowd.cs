using System;
using System.Collections.Generic;
using System.Web;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    internal static class Jowd
    {
        internal static List<NavLinkItem> A(PageUriDocument pm)
        {
            var rs = new List<NavLinkItem>();
            var nodes = pm?.Doc?.DocumentNode.SelectNodes("//nav//a[@href]");
            if (nodes == null)
            {
                return rs;
            }
            int sort = 0;
            foreach (HtmlNode a in nodes)
            {
                string href = a.GetAttributeValue("href", string.Empty).Trim();
                if (href.Length == 0 || href.StartsWith("#") || href.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string url = null;
                if (pm.Uri != null && Uri.TryCreate(pm.Uri, HttpUtility.HtmlDecode(href), out Uri u))
                {
                    url = u.AbsoluteUri;
                }
                HtmlNode li = a.ParentNode;
                while (li != null && li.Name != "li" && li.Name != "nav")
                {
                    li = li.ParentNode;
                }
                rs.Add(new NavLinkItem
                {
                    Href = href,
                    Url = url,
                    Text = HttpUtility.HtmlDecode(a.InnerText).Trim(),
                    Title = a.GetAttributeValue("title", string.Empty),
                    Line = a.Line - 1,
                    Sort = sort++,
                    Guid = Guid.NewGuid(),
                    Node = li != null && li.Name == "li" ? li : a
                });
            }
            return rs;
        }
    }
}
