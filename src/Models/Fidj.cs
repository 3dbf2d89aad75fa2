using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace Tool.Common
{
    /// <summary>
    /// 文本节点
    /// </summary>
    internal static class Fidj
    {
        private static readonly HashSet<string> Skip = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "script", "style", "noscript", "textarea" };

        /// <summary>
        /// 每个非空文本节点的文本交给 fn 替换；script、style、noscript、textarea 里的文本不动
        /// </summary>
        internal static void A(ref HtmlDocument doc, Func<string, string> fn)
        {
            if (doc == null || fn == null)
            {
                return;
            }
            List<HtmlTextNode> nodes = doc.DocumentNode.Descendants().OfType<HtmlTextNode>().ToList();
            foreach (HtmlTextNode node in nodes)
            {
                if (node.ParentNode != null && Skip.Contains(node.ParentNode.Name))
                {
                    continue;
                }
                if (string.IsNullOrWhiteSpace(node.Text))
                {
                    continue;
                }
                node.Text = fn(node.Text);
            }
        }
    }
}
