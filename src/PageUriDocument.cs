using System;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Pairs a page URI with its parsed document as input for NavLinkFinder.A.
    /// </summary>
    class PageUriDocument
    {
        public Uri Uri { get; set; }
        public HtmlDocument Doc { get; set; }
    }
}
