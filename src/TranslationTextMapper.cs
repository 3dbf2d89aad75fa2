using DwrUtility;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 替换工具
    /// </summary>
    internal class TranslationTextMapper
    {
        /// <summary>
        /// 过滤已翻译文本
        /// </summary>
        internal static List<TranslatableText> Dl(List<TranslatableText> rs)
        {
            foreach (var r in rs)
            {
                if (r.OriginalText.IsWhiteSpace())
                {
                    r.TranText = r.OriginalText;
                    r.IsTran = true;
                }
                else
                {
                    if (!r.TranText.IsWhiteSpace())
                    {
                        r.IsTran = true;
                    }
                    else
                    {
                        r.DealText = HttpUtility.HtmlDecode(r.OriginalText);
                        if (string.IsNullOrWhiteSpace(r.DealText) || r.DealText.Length == 1)
                        {
                            r.TranText = r.OriginalText;
                            r.IsTran = true;
                        }
                    }
                }
            }

            return rs.Where(p => !p.IsTran).ToDist((p, q) => p.DealText.IsEquals(q.DealText))
                .Select(p => new TranslatableText
                {
                    RepText = p.RepText,
                    OriginalText = p.OriginalText,
                    DealText = p.DealText,
                    IsTran = false
                }).ToList();
        }

        internal static void Rb(ref string html, List<TranslatableText> texts, List<TranslationTagPlaceholder> map, Func<TranslatableText, string> fi)
        {
            var isFirst = false;
            //********************************************
            foreach (var r in texts)
            {
                var val = fi.Invoke(r);
                foreach (var o in r.RepValues)
                {
                    if (isFirst || !Oyq.H())
                    {
                        html = html.Replace(o, val);
                    }
                }
            }

            //********************************************
            var maps = new List<TranslationTagPlaceholder>();
            maps.AddRange(map);
            var i = 0;
            while (maps.Count > 0 && i < 20)
            {
                i++;
                var finalMaps = new List<TranslationTagPlaceholder>();
                foreach (var m in maps)
                {
                    if (html.IndexOf(m.Id, StringComparison.OrdinalIgnoreCase) == -1)
                    {
                        finalMaps.Add(m);
                    }
                    else
                    {
                        html = html.Replace(m.Id, m.Tag);
                    }
                }

                maps.Clear();
                maps.AddRange(finalMaps);
            }
        }

        internal static List<TranslatableText> Ts(ref string html, out List<TranslationTagPlaceholder> map)
        {
            map = Rt(ref html);
            return Dsp(ref html);
        }


        private static readonly Regex RegDsp = new Regex(Ro.Gf, TextMatchOptions.Sic);

        private static readonly Regex RegDspt = new Regex(Ro.Il, TextMatchOptions.Sic);

        private static readonly Regex RegDspRn = new Regex(Ro.Do, TextMatchOptions.Sic);

        /// <summary>
        /// 替换div/span文本
        /// </summary>
        private static List<TranslatableText> Dsp(ref string s)
        {
            var rs = new List<TranslatableText>();
            var matches = RegDsp.Matches(s);
            foreach (Match m in matches)
            {
                var mv = m.Value;
                var tm = RegDspt.Match(mv);
                if (tm.Success && !tm.Value.Trim().IsWhiteSpace())
                {
                    var text = RegDspRn.Replace(tm.Value, "");
                    rs.Add(new TranslatableText
                    {
                        RepText = mv,
                        OriginalText = text.Trim(Osn.Tx, '　'),
                        PreSpace = text.IsStartsWith(" "),
                        EndSpace = text.IsEndsWith(" "),
                        RepValue = mv,
                        RepValues = new HashSet<string> { mv }
                    });
                }
            }

            var dict = new Dictionary<string, TranslatableText>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in rs)
            {
                if (dict.TryGetValue(p.OriginalText, out var r))
                {
                    if (!r.RepValues.IsContains(p.RepValue)) r.RepValues.Add(p.RepValue);
                }
                else
                {
                    p.RepValue = null;
                    dict.Add(p.OriginalText, p);
                }
            }

            return dict.Select(p => p.Value).ToList();
        }

        private static List<TranslationTagPlaceholder> Rt(ref string s)
        {
            var rs = new List<TranslationTagPlaceholder>();
            //标签，url、路径转换为标识
            rs.AddRange(Rtd(ref s, Ro.Pv));
            rs.AddRange(Rtd(ref s, Ro.Wa));
            rs.AddRange(Rtd(ref s, Ro.Dp));
            rs.AddRange(Rtd(ref s, Ro.Ut));
            var m = new TranslationTagPlaceholder
            {
                Tag = "",
                Id = string.Format(Fyw.Ca, Ro.Rp, System.Guid.NewGuid(), Ro.Ou)
            };
            rs.Add(m);
            s = string.Format(Ijhg.Qh, m.Id, s, m.Id);
            return rs;
        }

        private static List<TranslationTagPlaceholder> Rtd(ref string s, string t)
        {
            var reg = new Regex(t, TextMatchOptions.Sic);
            var ms = reg.Matches(s);
            var ts = new List<string>();
            foreach (Match m in ms)
            {
                ts.Add(m.Value);
            }

            var rs = ts.Distinct().Select(p => new TranslationTagPlaceholder
            {
                Tag = p,
                Id = string.Format(Byrwh.I, Ro.Rp, System.Guid.NewGuid(), Ro.Ou)
            }).ToList();
            foreach (var l in rs)
            {
                s = s.Replace(l.Tag, l.Id);
            }

            return rs;
        }

        /// <summary>
        /// 处理HTML元数据
        /// </summary>
        internal static List<MetaTranslationItem> Kd(ref string s, out List<AriaLabelText> rs)
        {
            var d = new HtmlDocument();
            d.LoadHtml(s);
            var rs1 = new List<MetaTranslationItem>();
            rs = new List<AriaLabelText>();
            //******************meta******************************
            var nodes = d.QuerySelectorAll(Ro.Iq);
            if (nodes.HasRow())
            {
                foreach (var node in nodes)
                {
                    var htmlAttribute = node.Attributes[Ro.Nq];
                    if (htmlAttribute == null)
                        continue;
                    if (!htmlAttribute.Value.IsEquals(Ro.To) && !htmlAttribute.Value.IsEquals(Ro.Wd)) continue;
                    var content = node.Attributes[Ro.Af];
                    if (content == null || content.Value.IsWhiteSpace()) continue;
                    var meta = node.OuterHtml;
                    var value = content.Value;
                    content.Value = Ozjr.L7;
                    var tMeta = node.OuterHtml;
                    rs1.Add(new MetaTranslationItem
                    {
                        Meta = meta,
                        Cv = value,
                        TranMeta = tMeta
                    });
                    content.Value = value;
                }
            }

            //******************img aria-label******************************
            rs.AddRange(Gtv(d, So.Ve, So.Fw).Select(p => new AriaLabelText
            {
                A = p
            }));
            //******************a aria-label******************************
            rs.AddRange(Gtv(d, So.Db, So.Wv).Select(p => new AriaLabelText
            {
                A = p
            }));
            //******************input aria-label******************************
            rs.AddRange(Gtv(d, So.Hi, So.Mk).Select(p => new AriaLabelText
            {
                A = p
            }));
            //
            s = d.DocumentNode.OuterHtml;
            return rs1;
        }

        internal static HtmlDocument Tgv(string text, List<MetaTranslationItem> kd, List<TranslatedTextRow> rows)
        {
            //处理meta
            var dict = rows.ToDict(p => p.A ?? "", p => p.B);
            if (kd.HasRow())
            {
                foreach (var k in kd)
                {
                    if (k.Tcv.IsWhiteSpace() && dict.TryGetValue(k.Cv, out var a))
                    {
                        k.Tcv = a;
                    }

                    k.TranMeta = string.Format(k.TranMeta, k.Tcv);
                    text = text.Replace(k.Meta, k.TranMeta);
                }
            }

            return Tc(text, dict);
        }

        private static HtmlDocument Tc(string text, Dictionary<string, string> dict)
        {
            var h = CommonExtensions.AsHtmlDocument(text);
            Func<string, string> func = txt => dict.TryGetValue(txt, out var r) ? r : txt;
            //******************img aria-label******************************
            Stv(ref h, So.Ve, So.Fw, func);
            //******************a aria-label******************************
            Stv(ref h, So.Db, So.Wv, func);
            //******************input aria-label******************************
            Stv(ref h, So.Hi, So.Mk, func);
            return h;
        }

        private static List<string> Gtv(HtmlDocument doc, string q, string a)
        {
            var rs = new List<string>();
            var nodes = doc.QuerySelectorAll(q);
            if (nodes.HasRow())
            {
                foreach (var htmlAttribute in from node in nodes where node != null
                                              select node.Attributes[a]
                    into htmlAttribute
                                              where htmlAttribute != null && !htmlAttribute.Value.IsWhiteSpace()
                                              select htmlAttribute)
                {
                    rs.Add(htmlAttribute.Value);
                }
            }

            return rs;
        }

        private static void Stv(ref HtmlDocument doc, string q, string a, Func<string, string> func)
        {
            var nodes = doc.QuerySelectorAll(q);
            if (!nodes.HasRow())
            {
                return;
            }

            foreach (var htmlAttribute in from node in nodes where node != null
                                          select node.Attributes[a]
                into htmlAttribute
                                          where htmlAttribute != null && !htmlAttribute.Value.IsWhiteSpace()
                                          select htmlAttribute)
            {
                htmlAttribute.Value = func.Invoke(htmlAttribute.Value);
            }
        }
    }
}
