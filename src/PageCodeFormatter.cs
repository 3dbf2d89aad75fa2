using AngleSharp;
using System.Linq;
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AngleSharp.Html;
using NUglify.Html;
using NUglify;
using Tool.Models;
using NUglify.JavaScript;
using NUglify.Css;

namespace Tool.Common
{
    /// <summary>
    /// Keeps the formatter chosen by A for HTML (A1), CSS (A2) and script (A3); M is true once any
    /// of them is switched on.
    /// </summary>
    internal class PageCodeFormatter
    {
        private static bool M { get; set; }

        private static Func<string, string, string> A1 { get; set; }

        private static Func<string, string, string> A2 { get; set; }

        private static List<string> A2Rs { get; set; }

        private static Func<string, string, string> A3 { get; set; }

        private static List<string> A3Rs { get; set; }

        internal static void A(Ttdw m)
        {
            // Everything is cleared first, so any early return leaves all formatting off.
            M = false;
            A1 = null;
            A2 = null;
            A2Rs = null;
            A3 = null;
            A3Rs = null;
            if (!Ldrzp.V8.IsContains(Mund.M))
            {
                return;
            }
            // This branch skips the Sram.T(13) check, ignores m and turns on all three kinds using
            // a fresh Ttdw(true).
            if (E.G9 == 18 && E.H1)
            {
                B(new Ttdw(true)
                {
                    W1 = true,
                    W3 = true,
                    W6 = true
                }, false);
                return;
            }
            B(m, true);
        }

        internal static void B(Ttdw m, bool ck)
        {
            // When ck is true, nothing is set up unless Sram.T(13) passes.
            if (ck && !Sram.T(13))
            {
                return;
            }
            if(!m.W1 && !m.W3 && !m.W6)
            {
                return;
            }
            if (m.W1)
            {
                M = true;
                // W2 picks the HTML mode: U reformats through AngleSharp, X and W minify with
                // NUglify, and X also keeps the tags listed in So.Ec.
                var tm = (HtmlFormatMode)m.W2;
                var tp = m.W9;
                // Any other mode value leaves M true with A1 null, and H then returns its input
                // unchanged.
                if (tm == HtmlFormatMode.U)
                {
                    A1 = (s, u) =>
                    {
                        var parser = new AngleSharp.Html.Parser.HtmlParser();
                        var document = parser.ParseDocument(s);
                        return document.Hl();
                    };
                }
                else if (tm == HtmlFormatMode.X)
                {
                    var hs = new HtmlSettings() { RemoveAttributeQuotes = false };
                    foreach (var item in So.Ec.Split(new[] { Swk.A }, TextMatchOptions.Ree).Select(p => p.Trim()).ToList())
                    {
                        hs.KeepTags.Add(item);
                    }
                    A1 = (s, u) =>
                    {
                        return GvsHtml(tp, s, u, hs);
                    };
                }
                else if (tm == HtmlFormatMode.W)
                {
                    A1 = (s, u) =>
                    {
                        return GvsHtml(tp, s, u, null);
                    };
                }
            }
            if(m.W3)
            {
                M = true;
                var tm = (CodeFormatMode)m.W4;
                var tp = m.W10;
                if(tm == CodeFormatMode.U)
                {
                    // Settings are created once here and shared by every call of A2.
                    var csettings = CssSettings.Pretty();
                    var jssettings = CodeSettings.Pretty();
                    A2 = (s, u) =>
                    {
                        return GvsCss(tp, s, u, csettings, jssettings);
                    };
                    // A2Rs is read from W5 only for the U and X modes; any other mode leaves A2
                    // and A2Rs null.
                    A2Rs = Ga(m.W5);
                }
                else if(tm == CodeFormatMode.X)
                {
                    A2 = (s, u) =>
                    {
                        return GvsCss(tp, s, u, null, null);
                    };
                    A2Rs = Ga(m.W5);
                }
            }
            if(m.W6)
            {
                M = true;
                var tm = (CodeFormatMode)m.W7;
                var tp = m.W11;
                if(tm == CodeFormatMode.U)
                {
                    var jssettings = CodeSettings.Pretty();
                    A3 = (s, u) =>
                    {
                        return GvsJs(tp, s, u, jssettings);
                    };
                    // A3Rs is read from W8 only for the U and X modes; any other mode leaves A3
                    // and A3Rs null.
                    A3Rs = Ga(m.W8);
                }
                else if(tm == CodeFormatMode.X)
                {
                    A3 = (s, u) =>
                    {
                        return GvsJs(tp, s, u, null);
                    };
                    A3Rs = Ga(m.W8);
                }
            }
        }

        /// <summary>
        /// Splits a list on Swk.A, trims, drops blanks and duplicates; returns null instead of an
        /// empty list when nothing is left.
        /// </summary>
        private static List<string> Ga(string s)
        {
            if (s.IsWhiteSpace())
            {
                return null;
            }
            var ss = s.Split(new[] { Swk.A }, TextMatchOptions.Ree)
                .Select(p => p.Trim()).Where(p => p.HasValue()).Distinct().ToList();
            if (ss.Count == 0)
            {
                return null;
            }
            return ss;
        }

        /// <summary>
        /// Returns s unchanged while HTML formatting is off or no HTML mode matched.
        /// </summary>
        internal static string H(string s, string u)
        {
            if (!M)
            {
                return s;
            }
            if (A1 == null)
            {
                return s;
            }
            return A1(s, u);
        }

        /// <summary>
        /// Returns s unchanged while CSS formatting is off or no CSS mode matched.
        /// </summary>
        internal static string C(string s, string u)
        {
            if (!M)
            {
                return s;
            }
            if (A2 == null)
            {
                return s;
            }
            return A2(s, u);
        }

        /// <summary>
        /// Returns s unchanged while script formatting is off or no script mode matched.
        /// </summary>
        internal static string J(string s, string u)
        {
            if (!M)
            {
                return s;
            }
            if (A3 == null)
            {
                return s;
            }
            return A3(s, u);
        }

        internal static string GvsHtml(bool jp, string s, string u, NUglify.Html.HtmlSettings hs)
        {
            try
            {
                return Gvs(jp, s, u, () =>
                {
                    return NUglify.Uglify.Html(s, hs, null);
                });
            }
            catch (Exception)
            {
                Loh.Log(string.Format(So.Hb, u), null);
                return s;
            }
        }

        internal static string GvsCss(bool jp, string s, string u, CssSettings cs, CodeSettings js)
        {
            try
            {
                return Gvs(jp, s, u, () =>
                {
                    return NUglify.Uglify.Css(s, cs, js);
                });
            }
            catch (Exception)
            {
                Loh.Log(string.Format(So.Hb, u), null);
                return s;
            }
        }

        internal static string GvsJs(bool jp, string s, string u, NUglify.JavaScript.CodeSettings js)
        {
            try
            {
                return Gvs(jp, s, u, () =>
                {
                    return js == null ? NUglify.Uglify.Js(s) : NUglify.Uglify.Js(s, js);
                });
            }
            catch (Exception)
            {
                Loh.Log(string.Format(So.Hb, u), null);
                return s;
            }
        }

        internal static string Gvs(bool jp, string s, string u, Func<UglifyResult> func)
        {
            // With errors, jp true keeps the input as it was, while jp false returns whatever code
            // NUglify produced despite the errors.
            var hsr = func();
            if (!hsr.HasErrors)
            {
                return hsr.Code;
            }
            Loh.Log(string.Format(So.Ob, u), null);
            if (!jp)
            {
                return hsr.Code;
            }
            return s;
        }
    }
}
