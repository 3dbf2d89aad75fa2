/*
 * Applies a string transform, changing an HtmlAgilityPack document in place. Replace starts at the
 * document node, and ReplaceNode walks the tree depth-first. Text nodes have their InnerHtml
 * rewritten, and certain elements have particular attributes rewritten before their children are
 * visited. Comments and three element names stop the descent, so nothing beneath them is touched.
 */
using System;
using HtmlAgilityPack;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    ///Html 替换
    /// </summary>
    internal class HtmlReplacer
    {
        internal static void Replace(ref HtmlDocument doc, Func<string, string> fn)
        {
            ReplaceNode(doc.DocumentNode, fn);
        }

        internal static void ReplaceNode(HtmlNode hn, Func<string, string> fn)
        {
            if (hn.NodeType == HtmlNodeType.Text)//文本
            {
                // Only non-empty text is passed to fn.
                if (hn.InnerHtml.HasValue())
                {
                    hn.InnerHtml = fn.Invoke(hn.InnerHtml);
                }
            }
            else if (hn.NodeType == HtmlNodeType.Element)
            {
                // For this element only the Vjxc.I attribute is rewritten, and only when it has a
                // value.
                if (hn.Name == Luu.Tf)//a
                {
                    var attr = hn.Attributes[Vjxc.I];
                    if (attr != null && attr.Value.HasValue())
                    {
                        attr.Value = fn.Invoke(attr.Value);
                    }
                }
                else if (hn.Name == Trn.Z5)//img
                {
                    // Here both the Dxxp.L and Vjxc.I attributes are passed through fn, each only
                    // when present and non-empty.
                    var attr = hn.Attributes[Dxxp.L];
                    if (attr != null && attr.Value.HasValue())
                    {
                        attr.Value = fn.Invoke(attr.Value);
                    }
                    var attrhref = hn.Attributes[Vjxc.I];
                    if (attrhref != null && attrhref.Value.HasValue())
                    {
                        attrhref.Value = fn.Invoke(attrhref.Value);
                    }
                }
                else if (hn.Name == Oetwu.K)//link
                {
                    // A link element is rewritten only when its Mlic.B attribute equals Pxih.C or
                    // Bhex.R2 under IsEquals. In that case its Vlu.Tr attribute goes through fn.
                    var attrl = hn.Attributes[Mlic.B];
                    if (attrl != null)
                    {
                        if (attrl.Value.IsEquals(Pxih.C))//link rel
                        {
                            var attrhref = hn.Attributes[Vlu.Tr];
                            if (attrhref != null && attrhref.Value.HasValue())
                            {
                                attrhref.Value = fn.Invoke(attrhref.Value);
                            }
                        }//link rel='shortcut icon'
                        else if (attrl.Value.IsEquals(Bhex.R2))
                        {
                            var attrhref = hn.Attributes[Vlu.Tr];
                            if (attrhref != null && attrhref.Value.HasValue())
                            {
                                attrhref.Value = fn.Invoke(attrhref.Value);
                            }
                        }
                    }
                }
                else if (hn.Name == Vbqi.N || hn.Name == Gxqd.E || hn.Name == Pktds.Q)
                {
                    // Elements named Vbqi.N, Gxqd.E or Pktds.Q return before recursion, so no text
                    // or attribute inside them is changed.
                    return;
                }
            }
            else if (hn.NodeType == HtmlNodeType.Comment)
            {
                return;
            }
            // Every other node, including elements whose attributes were just rewritten, continues
            // into its children.
            if (hn.HasChildNodes == false)
            {
                return;
            }
            // Only values inside nodes change, never the child collection, so enumerating it while
            // recursing stays valid.
            foreach (var child in hn.ChildNodes)
            {
                ReplaceNode(child, fn);
            }
        }
    }
}
