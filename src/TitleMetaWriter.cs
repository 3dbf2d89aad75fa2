using DwrUtility;
using HtmlAgilityPack;
using System;
using Tool.Models;

namespace Tool.Common
{
    class TitleMetaWriter
    {
        /// <summary>
        /// Empty t leaves the document untouched. The element is searched document-wide but created
        /// under hn when missing.
        /// </summary>
        internal static void St(ref HtmlDocument doc, HtmlNode hn, string t, bool ap, bool tu)
        {
            if (string.IsNullOrEmpty(t))
            {
                return;
            }
            var tn = doc.QuerySelector(Qygv.Iu);
            if (tn == null)
            {
                tn = doc.CreateElement(Qygv.Iu);
                hn.AppendChild(tn);
            }
            // With ap, the new text is joined after the existing text with Jfj.Y5, and the old
            // text is first passed through CommonExtensions.Tu when tu is set. Whitespace-only content is
            // simply replaced.
            if (ap && !string.IsNullOrEmpty(tn.InnerHtml))
            {
                var iv = tn.InnerHtml.Trim();
                if (iv.IsWhiteSpace())
                {
                    tn.InnerHtml = t;
                    return;
                }

                if (tu)
                {
                    iv = CommonExtensions.Tu(iv);
                }
                tn.InnerHtml = iv + Jfj.Y5 + t;
                return;
            }
            tn.InnerHtml = t;
        }


        /// <summary>
        /// Creates the element with a fixed attribute when kwn is null. With ap, a non-empty
        /// existing value is combined with kw through Ieimj.N, old value as {0}, new as {1}.
        /// </summary>
        internal static void Sk(ref HtmlDocument doc, HtmlNode hn, HtmlNode kwn, string kw, bool ap, bool tu)
        {
            if (kwn == null)
            {
                kwn = doc.CreateElement(Fiso.X);
                kwn.SetAttributeValue(Cbbc.P, Rhcv.Jc);
                hn.AppendChild(kwn);
            }

            if (ap)
            {
                var iv = kwn.GetAttributeValue(Ltlj.P4, string.Empty).Trim();
                if (iv.HasValue())
                {
                    if (tu)
                    {
                        iv = CommonExtensions.Tu(iv);
                    }
                    kw = string.Format(Ieimj.N, iv, kw);
                }
            }
            kwn.SetAttributeValue(Ltlj.P4, kw);
        }

        /// <summary>
        /// Same steps as Sk for a second element kind, using the same attribute and join format.
        /// </summary>
        internal static void Sd(ref HtmlDocument doc, HtmlNode hn, HtmlNode dcn, string dc, bool ap, bool tu)
        {
            if (dcn == null)
            {
                dcn = doc.CreateElement(Fiso.X);
                dcn.SetAttributeValue(Cbbc.P, Puv.I);
                hn.AppendChild(dcn);
            }

            if (ap)
            {
                var iv = dcn.GetAttributeValue(Ltlj.P4, string.Empty).Trim();
                if (iv.HasValue())
                {
                    if (tu)
                    {
                        iv = CommonExtensions.Tu(iv);
                    }
                    dc = string.Format(Ieimj.N, iv, dc);
                }
            }
            dcn.SetAttributeValue(Ltlj.P4, dc);
        }
    }
}
