/*
 * Collects the links that Jowd.A finds in a page and drops the first one when its text contains
 * Mux.Na or Nur.Pq. All other links are returned in their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    class NavLinkFinder
    {
        internal static List<NavLinkItem> A(PageUriDocument pm)
        {
            var rs = Jowd.A(pm);

            if (0 < rs.Count)
            {
                var t = rs[0].Text;

                if (t.IsContains(Mux.Na) || t.IsContains(Nur.Pq))
                    rs.RemoveAt(0);
            }

            return rs;
        }
    }
}
