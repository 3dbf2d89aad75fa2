/*
 * Extension helpers used across the tool for URLs, text and HTML. They normalise, resolve and
 * classify URLs, parse key/value and list text, report progress through several reporter types,
 * sniff and parse HTML, read temp files of copied resources, and build relative paths. Several
 * helpers read global settings such as Ind.C, E and Gv, so their results change with
 * configuration. Es, Amp and IsMl work together: Amp swaps protected URL fragments for unique
 * placeholders, Es edits the rest of the text, and then puts the originals back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.ComponentModel;
using System.Collections;
using Force.DeepCloner;
using HtmlAgilityPack;
using DwrUtility;
using DwrUtility.Randoms;
using Tool.Models;

namespace Tool.Common
{
    internal static class CommonExtensions
    {
        /// <summary>
        /// Built once from Fs.Js and shared by IsMl; any text it matches is treated as not needing
        /// a placeholder.
        /// </summary>
        private static readonly Regex Reg = new Regex(Fs.Js, TextMatchOptions.Sic);

        /// <summary>
        /// Returns the fixed value 20 when the parameter's St equals Yalc.Dt; otherwise returns the
        /// caller's default d unchanged.
        /// </summary>
        internal static int Glf(this ICy param, int d)
        {
            if (param.St == Yalc.Dt)
            {
                return 20;
            }
            return d;
        }

        internal static string Rin(this string u)
        {
            return IndexHtmlLinkTrimmer.B(u);
        }

        /// <summary>
        /// Blocks until the task finishes, but returns at once for a null task or one that has
        /// already been canceled, has completed or has faulted. The wt callback runs only when a
        /// wait is actually about to happen. Task.WaitAll rethrows a later fault or cancellation as
        /// an AggregateException.
        /// </summary>
        internal static void Wt(this Task tk, Action wt = null)
        {
            if (tk == null)
            {
                return;
            }
            if (tk.IsCanceled)
            {
                return;
            }
            if (tk.IsCompleted)
            {
                return;
            }
            if (tk.IsFaulted)
            {
                return;
            }
            if (wt != null)
            {
                wt();
            }
            Task.WaitAll(tk);
        }

        /// <summary>
        /// A null Uri yields an empty string rather than throwing, so callers can chain it on
        /// optional results.
        /// </summary>
        internal static string Tpq(this Uri u)
        {
            if (u == null)
            {
                return "";
            }
            return u.PathAndQuery;
        }

        /// <summary>
        /// True when the href starts with either Eben.Mq or Iwvc.Ys.
        /// </summary>
        internal static bool Irsw(this string href)
        {
            return href.IsStartsWith(Eben.Mq) || href.IsStartsWith(Iwvc.Ys);
        }

        internal static string Tu(this string s)
        {
            return s.StringToUnicode(ConvertEnum.Ys);
        }

        /// <summary>
        /// Any exception from Path.GetFileName, such as invalid path characters, is logged and
        /// turned into an empty string.
        /// </summary>
        internal static string Gfn(this string p)
        {
            try
            {
                return Path.GetFileName(p);
            }
            catch (Exception ex)
            {
                Loh.Log(ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Parses the object's string form as an integer. Null or unparsable input gives 0; for
        /// example "12.5" fails int.TryParse and returns 0.
        /// </summary>
        internal static int Ti(this object obj)
        {
            if (obj == null)
            {
                return 0;
            }
            if (!int.TryParse(obj.ToString(), out var result))
            {
                return 0;
            }
            return result;
        }

        /// <summary>
        /// Performs a deep copy through Force.DeepCloner, so nested objects are copied rather than
        /// shared.
        /// </summary>
        internal static T Clone<T>(this T obj)
        {
            return obj.DeepClone();
        }

        /// <summary>
        /// Parses lines of "key separator value" text. Lines are split on Nlc.H or Ver.K, and blank
        /// lines are dropped. Whitespace-only input succeeds with an empty list.
        /// </summary>
        internal static bool Grh(this string s, out List<KeyValue> list, out string error)
        {
            error = null;
            list = new List<KeyValue>();
            if (s.IsWhiteSpace())
            {
                return true;
            }
            var array = (from p in s.Split(new char[2] { Nlc.H, Ver.K }, TextMatchOptions.Ree)
                         where !p.IsWhiteSpace()
                         select p).ToList();
            if (array.Count > 0)
            {
                foreach (var item in array)
                {
                    // Each line must contain Tmq.Z. The first line without it clears the list,
                    // reports that line in error and returns false, discarding pairs already read.
                    int num = item.IndexOf(Tmq.Z);
                    if (num <= -1)
                    {
                        list = new List<KeyValue>();
                        error = item;
                        return false;
                    }
                    // Splits at the first separator only, so later separators stay in the value.
                    // Pairs whose key or value is blank are skipped silently, and duplicate keys
                    // are all kept.
                    string text = item.Substring(0, num);
                    string text2 = item.Substring(num + 1, item.Length - num - 1);
                    if (!text.IsWhiteSpace() && !text2.IsWhiteSpace())
                    {
                        list.Add(new KeyValue(text.Trim(), text2.Trim()));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Rewrites known URL prefixes and then swaps the characters Gkh.O8, Znci.U and Wex.T for
        /// Eben.Mq. Fragments registered through Amp are hidden behind placeholders in mum during
        /// that replacement, and are restored afterwards.
        /// </summary>
        internal static string Es(this string s)
        {
            List<UrlPlaceholder> mum = new List<UrlPlaceholder>();
            // The three prefix branches are exclusive. Each drops a fixed number of leading
            // characters (4, 9 or 10) and formats the remainder with Nz.Cg, Wa.Yk or Wa.Rj.
            if (s.IsStartsWith(Nz.Vs))
            {
                s = string.Format(Ovus.X, Nz.Cg, s.Substring(4, s.Length - 4));
            }
            else if (s.IsStartsWith(Nz.Ot))
            {
                s = string.Format(Ovus.X, Wa.Yk, s.Substring(9, s.Length - 9));
            }
            else if (s.IsStartsWith(Nz.Bl))
            {
                s = string.Format(Ovus.X, Wa.Rj, s.Substring(10, s.Length - 10));
            }
            // Runs after the rewrite above, so a Nz.Vs prefix ends up here too. The first two
            // characters are replaced by a placeholder, which shields that prefix from the Replace
            // calls below.
            if (s.IsStartsWith(Nz.Cg))
            {
                string replaceName = Amp(Nz.Cg, mum);
                s = string.Format(Ovus.X, replaceName, s.Substring(2, s.Length - 2));
            }
            // UrlSchemeReplacer calls back into Amp for each fragment it protects. When it reports
            // success, its output replaces s.
            if (UrlSchemeReplacer.B(s, (string p) => Amp(p, mum), out string e))
            {
                s = e;
            }
            s = s.Replace(Gkh.O8, Eben.Mq).Replace(Znci.U, Eben.Mq).Replace(Wex.T, Eben.Mq);
            // Restores each placeholder to its original text, in registration order.
            return mum.Aggregate(s, (string current, UrlPlaceholder item) => current.Replace(item.B, item.A));
        }

        /// <summary>
        /// Returns null, not an empty list, for blank input. Otherwise it returns the split pieces,
        /// each trimmed.
        /// </summary>
        internal static List<string> Snl(this string s, params char[] sp)
        {
            if (s.IsWhiteSpace())
            {
                return null;
            }
            return (from p in s.Split(sp, TextMatchOptions.Ree)
                    select p.Trim()).ToList();
        }

        /// <summary>
        /// Lowercases the URL unless the global Ind.C.B2 flag is set; null becomes an empty string.
        /// </summary>
        internal static string Tol(this string u)
        {
            if (u == null)
            {
                return "";
            }
            if (!Ind.C.B2)
            {
                return u.ToLower();
            }
            return u;
        }

        /// <summary>
        /// When c starts with Tz.Ja (ignoring case), drops the first 7 characters; either way the
        /// result is trimmed, and null gives "".
        /// </summary>
        internal static string Rcp(this string c)
        {
            if (c == null)
            {
                return "";
            }
            if (c.StartsWith(Tz.Ja, StringComparison.OrdinalIgnoreCase))
            {
                return c.Substring(7, c.Length - 7).Trim();
            }
            return c.Trim();
        }

        /// <summary>
        /// Same as Rcp, but for the Tz.Pj prefix and an 11-character cut.
        /// </summary>
        internal static string Rua(this string c)
        {
            if (c == null)
            {
                return "";
            }
            if (c.StartsWith(Tz.Pj, StringComparison.OrdinalIgnoreCase))
            {
                return c.Substring(11, c.Length - 11).Trim();
            }
            return c.Trim();
        }

        /// <summary>
        /// The progress overloads below do nothing when the delegate or reporter is null, so
        /// callers can pass optional reporters.
        /// </summary>
        internal static void Msg(this Action<ProgressMessage> report, string msg)
        {
            if (report != null)
            {
                report(new ProgressMessage
                {
                    Message = msg
                });
            }
        }

        internal static void Msg(this Action<ProgressMessage, int> report, string msg, int step)
        {
            if (report != null)
            {
                report(new ProgressMessage
                {
                    Message = msg
                }, step);
            }
        }

        /// <summary>
        /// Forwards to the record's Rep reporter.
        /// </summary>
        internal static void Msg(this DownloadResumeRecords dym, string msg)
        {
            dym.Rep.Msg(msg);
        }

        internal static void Msg(this DownloadResumeRecords dym, string msg, int ps)
        {
            dym.Rep.Msg(msg, ps);
        }

        internal static void Msg(this ProgressReporter rpt, string msg)
        {
            rpt?.Rt?.Invoke(new ProgressMessage
            {
                Message = msg
            });
        }

        /// <summary>
        /// Appends Qcuj.H repeated ps % 100 times to the message, for example ps = 105 gives 5
        /// repeats. A ps of zero or less sends the plain message instead.
        /// </summary>
        internal static void Msg(this Action<ProgressMessage> report, string msg, int ps)
        {
            if (ps <= 0)
            {
                report.Msg(msg);
                return;
            }
            ps %= 100;
            if (report != null)
            {
                report(new ProgressMessage
                {
                    Message = string.Format(Ovus.X, msg, Qcuj.H.RepeatString(ps))
                });
            }
        }

        /// <summary>
        /// Reports with percent 0 and message Type 0; the message object travels in the UserState
        /// of ProgressChanged.
        /// </summary>
        internal static void Msg(this BackgroundWorker bgw, string msg)
        {
            bgw.ReportProgress(0, new ProgressMessage
            {
                Type = 0,
                Message = msg
            });
        }

        internal static void Msg(this Action<D35> report, D35 m)
        {
            if (report != null)
            {
                report.Invoke(m);
            }
        }

        internal static string Tes(this string s)
        {
            return s.TrimEndSlash();
        }

        /// <summary>
        /// Wraps the URL in a template only when Gv.A20 has a value; otherwise returns it
        /// unchanged. Qk.Bc must split on Swk.A into at least three parts, which surround A20 and
        /// the URL-encoded address in Amkm.N6. The result is then formatted with Ro.Pe in front.
        /// </summary>
        internal static string AsAgu(this string u)
        {
            if (!Gv.A20.HasValue)
            {
                return u;
            }
            string text = HttpUtility.UrlEncode(u);
            string[] parts = Qk.Bc.Split(Swk.A);
            string s = string.Format(Amkm.N6, parts[0], Gv.A20, parts[1], text, parts[2]);
            return string.Format(Ovus.X, Ro.Pe, s);
        }

        internal static SqlGuid Tsg(this Guid id)
        {
            return id.ToSqlGuid();
        }

        /// <summary>
        /// Blank input and input that Cpe.Ib accepts give false. Input not starting with So.Xe
        /// gives true. Input starting with So.Xe gives false only when it matches one of the five
        /// So patterns joined by Jtt.G.
        /// </summary>
        internal static bool Efd(this string u)
        {
            if (u.IsWhiteSpace())
            {
                return false;
            }
            if (Cpe.Ib(u))
            {
                return false;
            }
            if (!u.IsStartsWith(So.Xe))
            {
                return true;
            }
            List<string> patterns = new List<string>
            {
                So.Hy,
                So.Yx,
                So.Qu,
                So.Ae,
                So.Gj
            };
            // This regex is rebuilt on every call that reaches this point.
            Regex regex = new Regex(string.Join(Jtt.G, patterns), TextMatchOptions.Sic);
            if (regex.IsMatch(u))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the MD5 digest of the text, with each byte formatted by Zml.Bz. Bytes come from
        /// Encoding.Default, so the hash of non-ASCII text depends on that encoding. Blank input or
        /// any exception gives null.
        /// </summary>
        internal static string Acm(this string content)
        {
            if (string.IsNullOrWhiteSpace(content))
            {
                return null;
            }
            try
            {
                byte[] array;
                using (MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(content)))
                using (MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider())
                {
                    array = mD5CryptoServiceProvider.ComputeHash(stream);
                }
                StringBuilder stringBuilder = new StringBuilder();
                foreach (byte item in array)
                {
                    stringBuilder.Append(item.ToString(Zml.Bz));
                }
                return stringBuilder.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Blank input counts as a match, so Amp never makes placeholders for empty fragments.
        /// </summary>
        internal static bool IsMl(this string url)
        {
            if (url.IsWhiteSpace())
            {
                return true;
            }
            if (Reg.IsMatch(url))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Registers newUrl in mum under a fresh placeholder built from a lowercase GUID via Fs.Jt,
        /// and returns the placeholder. Text that IsMl accepts is returned unchanged and is not
        /// registered.
        /// </summary>
        internal static string Amp(this string newUrl, List<UrlPlaceholder> mum)
        {
            if (newUrl.IsMl())
            {
                return newUrl;
            }
            UrlPlaceholder mum2 = new UrlPlaceholder
            {
                A = newUrl,
                B = string.Format(Fs.Jt, Guid.NewGuid().ToString(Joo.K4).ToLower())
            };
            mum.Add(mum2);
            return mum2.B;
        }

        /// <summary>
        /// Checks for the Wa.Yk or Wa.Rj prefixes, which are the same prefixes Es writes when
        /// rewriting.
        /// </summary>
        internal static bool Ihu(this string a)
        {
            if (a.IsWhiteSpace())
            {
                return false;
            }
            return a.IsStartsWith(Wa.Yk) || a.IsStartsWith(Wa.Rj);
        }

        /// <summary>
        /// True when the URL parses and its host matches any wildcard pattern in Ind.Hts.
        /// </summary>
        internal static bool Mht(this string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return false;
            }
            Uri uri = url.ToUri();
            if (uri == null)
            {
                return false;
            }
            return Ind.Hts.Exists((string p) => uri.Host.IsMatchWildcard(p));
        }

        internal static string ToMd(this string s)
        {
            return s.ToMd5();
        }

        /// <summary>
        /// Classifies by content type: true when it contains Qk.Jg or So.Am, and false when the
        /// type is blank.
        /// </summary>
        internal static bool Ihl(this ObjectUrlInfo model)
        {
            if (model.ContentType.IsWhiteSpace())
            {
                return false;
            }
            if (model.ContentType.Contains(Qk.Jg))
            {
                return true;
            }
            if (model.ContentType.Contains(So.Am))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cleans a raw attribute value: trims it and drops one leading Yxh.No. It then expands
        /// escapes with Uts before HTML-decoding, and finally replaces Jqj.C with Ss.Uz.
        /// </summary>
        internal static string Fou(this string u)
        {
            if (u.IsWhiteSpace())
            {
                return "";
            }
            string text = u.Trim();
            if (text.IsStartsWith(Yxh.No))
            {
                text = text.Substring(1, text.Length - 1);
            }
            return text.Uts().Hd().Replace(Jqj.C, Ss.Uz);
        }

        /// <summary>
        /// Created lazily by the first call to Uts that needs it, then reused.
        /// </summary>
        private static Regex RegA { get; set; }

        /// <summary>
        /// Expands escape sequences found by RegA. Each distinct match loses its first character,
        /// is formatted with Uwue.Q5 and is converted by UnicodeToString. The dictionary ensures
        /// each distinct match is converted only once before every occurrence is replaced.
        /// </summary>
        internal static string Uts(this string s)
        {
            if (!s.IsContains(Ss.Ty))
            {
                return s;
            }
            if (RegA == null)
            {
                RegA = new Regex(Ss.Ui, TextMatchOptions.Ic);
            }
            MatchCollection matchCollection = RegA.Matches(s);
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            foreach (Match item in matchCollection)
            {
                if (!dictionary.ContainsKey(item.Value))
                {
                    string value = item.Value.Substring(1, item.Value.Length - 1);
                    string text = string.Format(Uwue.Q5, value).UnicodeToString();
                    dictionary.Add(item.Value, text);
                }
            }
            return dictionary.Aggregate(s, (string current, KeyValuePair<string, string> d) => current.Replace(d.Key, d.Value));
        }

        internal static string Hd(this string u)
        {
            return HttpUtility.HtmlDecode(u);
        }

        /// <summary>
        /// Resolves val against urlUri after cleaning it with Fou and dropping one leading Iwvc.Ys.
        /// It keeps only the part of AbsoluteUri before the first Arrh.U2 character. If resolution
        /// throws, the cleaned text is returned as is.
        /// </summary>
        internal static string Tru(this Uri urlUri, string val)
        {
            string text = val.Fou();
            if (text.IsWhiteSpace())
            {
                return "";
            }
            if (text.IsStartsWith(Iwvc.Ys))
            {
                text = text.Substring(1, text.Length - 1);
            }
            try
            {
                return new Uri(urlUri, text).AbsoluteUri.Split(Arrh.U2)[0];
            }
            catch (Exception)
            {
                try
                {
                    return new Uri(urlUri, text).AbsoluteUri.Split(Arrh.U2)[0];
                }
                catch (Exception)
                {
                    return text;
                }
            }
        }

        /// <summary>
        /// Builds a path from sf to rp by segments split on Eaq.G. Global settings can
        /// short-circuit this: B1 of 2, B1 of 3 for any kind other than Lf, or G9 of 16 with G22
        /// all return rp unchanged.
        /// </summary>
        internal static string Trp(this string sf, string rp, ResourceFileKind tem)
        {
            if (Ind.C.B1 == 2)
            {
                return rp;
            }
            if (Ind.C.B1 == 3 && tem != ResourceFileKind.Lf)
            {
                return rp;
            }
            if (E.G9 == 16 && E.G22)
            {
                return rp;
            }
            string[] array = sf.Split(Eaq.G);
            string[] array2 = rp.Split(Eaq.G);
            // num2 ends as the last index where both paths agree. When flag is set, the last
            // comparable segment is never counted as shared.
            int num = (array.Length >= array2.Length) ? array2.Length : array.Length;
            int num2 = -1;
            bool flag = Ind.C.B1 == 1 || Ind.C.B1 == 3;
            for (int i = 0; i < num && (!flag || i != num - 1) && array[i] == array2[i]; i++)
            {
                num2 = i;
            }
            string text = "";
            // Adds one Zyan.Vf for each sf segment past num2 + 1. For example, sf [a,b,c] and rp
            // [a,x,y] give num2 = 0, so one Zyan.Vf is added, followed by x and y joined with
            // Eben.Mq.
            for (int j = 0; j < array.Length; j++)
            {
                if (j > num2 + 1)
                {
                    text += Zyan.Vf;
                }
            }
            // With flag set and no upward steps, Yojl.Rc is used as the prefix instead of an empty
            // string.
            if ((text == "") & flag)
            {
                text = Yojl.Rc;
            }
            string text2 = "";
            for (int k = num2 + 1; k < array2.Length; k++)
            {
                text2 = text2 + Eben.Mq + array2[k];
            }
            if (text2.Length > 0)
            {
                text2 = text2.Substring(1);
            }
            return text + text2;
        }

        /// <summary>
        /// Tries UrlRepairer first and then parses an absolute Uri. Blank input or a parse failure
        /// gives null.
        /// </summary>
        internal static Uri ToUr(this string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return null;
            }
            if (UrlRepairer.RepairUrl(url, out string nm))
            {
                url = nm;
            }
            try
            {
                return new Uri(url);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first of the two strings that parses as a Uri, or null when neither does.
        /// </summary>
        internal static Uri Tbu(this string url1, string url2)
        {
            if (url1.Tpu(out Uri uri))
            {
                return uri;
            }
            if (url2.Tpu(out uri))
            {
                return uri;
            }
            return null;
        }

        internal static bool Tpu(this string url, out Uri uri)
        {
            uri = null;
            uri = url.ToUr();
            if (uri == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resolves relativeUri against u. A null base or an invalid combination returns false with
        /// uri left null.
        /// </summary>
        internal static bool Tpu(this Uri u, string relativeUri, out Uri uri)
        {
            uri = null;
            if (u == null)
            {
                return false;
            }
            try
            {
                uri = new Uri(u, relativeUri);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Guesses whether text is HTML. Any of the positive marker checks returns true first. The
        /// start/end pairs only then rule text out. As a last resort, true is returned once more
        /// than one marker from Tz.Pw is found; for example, two matching markers return true as
        /// soon as the second is seen.
        /// </summary>
        internal static bool Ihc(this string html)
        {
            if (html.IsContains(Tz.Ll))
            {
                return true;
            }
            if (html.IsContains(Zz.Ju) && html.IsContains(Zz.Pb))
            {
                return true;
            }
            if (html.IsContains(Zz.Xb) && html.IsContains(Zz.Fv))
            {
                if (html.IsContains(Tz.Mo))
                {
                    return true;
                }
                if (html.IsContains(Tz.Io))
                {
                    return true;
                }
                if (html.IsContains(Tz.Iu))
                {
                    return true;
                }
                if (html.IsContains(Tz.Lo))
                {
                    return true;
                }
            }
            if (html.IsContains(Zz.Rt) && html.IsContains(Zz.Sf))
            {
                if (html.IsContains(Tz.Ml))
                {
                    return true;
                }
                if (html.IsContains(Tz.Tc))
                {
                    return true;
                }
                if (html.IsContains(Tz.Qn))
                {
                    return true;
                }
                if (html.IsContains(Tz.Vj))
                {
                    return true;
                }
                if (html.IsContains(Tz.On))
                {
                    return true;
                }
                if (html.IsContains(Tz.Fo))
                {
                    return true;
                }
                if (html.IsContains(Tz.Wy))
                {
                    return true;
                }
                if (html.IsContains(Tz.Bx))
                {
                    return true;
                }
                if (html.IsContains(Tz.Gl))
                {
                    return true;
                }
                if (html.IsContains(Tz.Mh))
                {
                    return true;
                }
                if (html.IsContains(Tz.Nb))
                {
                    return true;
                }
                if (html.IsContains(Tz.Ad))
                {
                    return true;
                }
                if (html.IsContains(Tz.Tl))
                {
                    return true;
                }
            }
            if (html.IsStartsWith(Goo.C7) && html.IsEndsWith(Tcja.J))
            {
                return false;
            }
            if (html.IsStartsWith(Lwnc.Vw) && html.IsEndsWith(Wbz.X))
            {
                return false;
            }
            List<string> list = Tz.Pw.Split(new char[] { Swk.A }, TextMatchOptions.Ree).ToList();
            int num = 0;
            foreach (string item in list)
            {
                if (html.IsContains(item))
                {
                    num++;
                }
                if (num > 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For each node matching the selector m.Qu, joins the values of the attributes in m.Attr,
        /// in order. When m.Ac is set, each value is followed by Rfn.Ke formatted with its index.
        /// </summary>
        internal static List<string> Qr(string html, SelectorAttributeQuery m)
        {
            try
            {
                if (html.IsWhiteSpace())
                {
                    return null;
                }
                HtmlDocument htmlDocument = new HtmlDocument();
                htmlDocument.LoadHtml(html);
                IList<HtmlNode> list = htmlDocument.QuerySelectorAll(m.Qu);
                if (!list.HasRow())
                {
                    return null;
                }
                List<string> list2 = new List<string>();
                foreach (HtmlNode item2 in list)
                {
                    bool flag = true;
                    StringBuilder stringBuilder = new StringBuilder();
                    for (int i = 0; i < m.Attr.Count; i++)
                    {
                        // A node missing any listed attribute is skipped entirely. A non-null
                        // result can therefore still be empty, while null means blank input, no
                        // matching nodes or an exception.
                        string text = item2.Attributes[m.Attr[i]]?.Value;
                        if (text == null)
                        {
                            flag = false;
                            break;
                        }
                        stringBuilder.Append(text);
                        if (m.Ac)
                        {
                            stringBuilder.Append(string.Format(Rfn.Ke, i));
                        }
                    }
                    if (flag)
                    {
                        list2.Add(stringBuilder.ToString());
                    }
                }
                return list2;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Checks that a selector is valid by running it against an empty document; true when the
        /// query does not throw.
        /// </summary>
        internal static bool Iqo(this string sto)
        {
            try
            {
                HtmlDocument htmlDocument = new HtmlDocument();
                htmlDocument.LoadHtml("");
                htmlDocument.QuerySelectorAll(sto);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null for blank text or text that Ihc does not treat as HTML, so callers must
        /// handle null.
        /// </summary>
        internal static HtmlDocument AsHtmlDocument(this string html)
        {
            if (string.IsNullOrWhiteSpace(html))
            {
                return null;
            }
            if (!html.Ihc())
            {
                return null;
            }
            try
            {
                HtmlDocument htmlDocument = new HtmlDocument();
                htmlDocument.LoadHtml(html);
                return htmlDocument;
            }
            catch (Exception val)
            {
                // On a parse failure, the HTML is saved to a file under E.D5 named with a new
                // GUID. The same GUID goes into the log entry, so the two can be matched.
                Guid guid = Guid.NewGuid();
                File.WriteAllText(string.Format(Zz.Vk, E.D5, guid), html, Encoding.UTF8);
                Loh.Log(string.Format(Zz.In, guid), val);
                return null;
            }
        }

        /// <summary>
        /// When Nv.A4 equals Ns.I and a random draw between Ns.U and Ns.E equals Ns.O, only the
        /// first 80% of items is kept. Convert.ToInt32 rounds half to even, so 10 items give 8, and
        /// 7 items give 5.6, which rounds to 6.
        /// </summary>
        internal static List<T> Tl<T>(this List<T> list) where T : ICopiedResource, new()
        {
            if (Nv.A4 == Ns.I && RandomHelper.New(Ns.U, Ns.E) == Ns.O)
            {
                return list.Take(Convert.ToInt32((double)list.Count * 0.8)).ToList();
            }
            return list;
        }

        /// <summary>
        /// Starts from Mtk.W formatted with Ind.B and appends a suffix for the kind. Kinds not
        /// listed get the base text only.
        /// </summary>
        internal static string Ttp(this ResourceFileKind typeEnum)
        {
            string text = string.Format(Mtk.W, Ind.B);
            switch (typeEnum)
            {
                case ResourceFileKind.Lf:
                    text += Wa.Dh;
                    break;
                case ResourceFileKind.Rp:
                    text += Wa.Os;
                    break;
                case ResourceFileKind.Kl:
                    text += Wa.Qb;
                    break;
                case ResourceFileKind.Yk:
                    text += Wa.Me;
                    break;
                case ResourceFileKind.Rj:
                    text += Wa.Xv;
                    break;
                case ResourceFileKind.Ji:
                    text += Wa.Yp;
                    break;
                case ResourceFileKind.Pb:
                    text += Wa.Uv;
                    break;
                case ResourceFileKind.Xt:
                    text += Wa.Ck;
                    break;
            }
            return text;
        }

        /// <summary>
        /// Repeats Qcuj.H i % 100 times, so 250 gives 50 copies, and zero or negative values give
        /// an empty string.
        /// </summary>
        internal static string Gp(this int i)
        {
            i %= 100;
            StringBuilder stringBuilder = new StringBuilder();
            for (int j = 0; j < i; j++)
            {
                stringBuilder.Append(Qcuj.H);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Looks up the URL path's extension, which Path.GetExtension returns with its leading dot,
        /// in E.G5. Unparsable URLs or paths without an extension give false.
        /// </summary>
        internal static bool Ifu(this string url)
        {
            string text = url.Gue();
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }
            return E.G5.Contains(text);
        }

        internal static bool Ipe(this string ext)
        {
            if (string.IsNullOrWhiteSpace(ext))
            {
                return false;
            }
            return E.F9.Contains(ext);
        }

        /// <summary>
        /// Removes whitespace characters and any character listed in E.G1.
        /// </summary>
        internal static string Teic(this string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return "";
            }
            List<char> list = (from c in name.ToCharArray()
                               where !string.IsNullOrWhiteSpace(c.ToString()) && !E.G1.Contains(c)
                               select c).ToList();
            return string.Join("", list);
        }

        /// <summary>
        /// Collects cleaned query-string values. The query is split on two separators and each
        /// piece is URL-decoded before splitting on Flxe.I, so an encoded separator inside a value
        /// also becomes a split point.
        /// </summary>
        internal static List<string> Tql(this Uri url)
        {
            if (url == null)
            {
                return new List<string>();
            }
            return url.Query.TrimStart(Fka.Nt).Split(new string[2] { Hyhri.O0, Csrv.Bw }, TextMatchOptions.Ree)
                .Select((string s) => HttpUtility.UrlDecode(s)).ToList()
                .Select((string arr) => arr.Split(Flxe.I))
                .Where((string[] ss) => ss.Length > 1)
                .Select((string[] ss) =>
                {
                    // Only the text between the first and second Flxe.I is kept. A value starting
                    // with Ynea.Fn has the Vflw.H7 pattern removed. Values that come out empty
                    // after Teic are dropped.
                    string text = ss[1];
                    if (text.IsStartsWith(Ynea.Fn))
                    {
                        text = new Regex(Vflw.H7, TextMatchOptions.Sic).Replace(text, string.Empty);
                    }
                    return text.Teic();
                })
                .Where((string p) => p.HasValue())
                .ToList();
        }

        /// <summary>
        /// Returns the extension of the URL's absolute path, or "" for blank, unparsable or invalid
        /// paths.
        /// </summary>
        internal static string Gue(this string url)
        {
            if (url.IsWhiteSpace())
            {
                return "";
            }
            Uri uri = url.ToUr();
            if (uri == null)
            {
                return "";
            }
            string absolutePath = uri.AbsolutePath;
            try
            {
                return Path.GetExtension(absolutePath);
            }
            catch (Exception)
            {
                return "";
            }
        }

        internal static string Ttn(this ResourceFileKind te)
        {
            return te switch
            {
                ResourceFileKind.Lf => Qk.He,
                ResourceFileKind.Rp => Qk.Yo,
                ResourceFileKind.Kl => Qk.Fl,
                ResourceFileKind.Yk => Qk.Pa,
                ResourceFileKind.Rj => Qk.Rx,
                ResourceFileKind.Ji => Qk.Yh,
                ResourceFileKind.Pb => Qk.Ed,
                ResourceFileKind.Xt => Qk.Ar,
                _ => "",
            };
        }

        /// <summary>
        /// Reads the copied resource's temp file, found under E.D5 by TempFilePath and
        /// TempFileName, and passes its text through WaybackCleaner.Dt. A missing file or a read
        /// failure gives an empty string.
        /// </summary>
        internal static string Rhs<T>(this T model)
         where T : ICopiedResource
        {
            string text = string.Format(Nnyi.A, E.D5, model.TempFilePath, model.TempFileName);
            if (!File.Exists(text))
            {
                return string.Empty;
            }
            try
            {
                return WaybackCleaner.Dt(TextLineReader.Rahs(text, Encoding.UTF8));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Same file lookup as Rhs, but returns the text read by TextLineReader.Racs without
        /// cleaning.
        /// </summary>
        internal static string Rst<T>(this T model)
         where T : ICopiedResource
        {
            string text = string.Format(Nnyi.A, E.D5, model.TempFilePath, model.TempFileName);
            if (!File.Exists(text))
            {
                return "";
            }
            try
            {
                return TextLineReader.Racs(text, Encoding.UTF8);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// With no separators given, splits on Fwli.E and Swk.A. Blank input gives an empty list.
        /// </summary>
        internal static List<string> Stl(this string str, char[] split = null)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return new List<string>();
            }
            if (split == null)
            {
                return str.Split(new char[2] { Fwli.E, Swk.A }, TextMatchOptions.Ree).ToList();
            }
            return str.Split(split, TextMatchOptions.Ree).ToList();
        }
    }
}
