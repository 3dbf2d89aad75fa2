/*
 * Writes a redirect HTML page into the folder pm.B when a target path can be found for the
 * request's URL. Create refuses to overwrite an existing page. TryGetTarget first asks
 * RedirectTargetPicker.B. Failing that, it inspects the URL's absolute path and hands off to
 * TryGetFolderTarget for paths ending in Eben.Mq or Acow.B, and to TryGetFileTarget otherwise.
 * Both helpers probe candidate files under pm.B with File.Exists and return the first that exists,
 * with Acow.B replaced by Eben.Mq.
 */
using System;
using System.IO;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class RedirectPage
    {
        /// <summary>
        /// 创建跳转文件 index-gen.html
        /// </summary>
        /// <param name="pm"></param>
        /// <returns></returns>
        internal static bool Create(RedirectPageRequest pm)
        {
            string path = pm.B.Combine(Qk.So);
            // An existing page is left untouched and false is returned, so repeated calls do not
            // rewrite it.
            if (File.Exists(path))
            {
                return false;
            }
            if (TryGetTarget(pm, out var pt))
            {
                StringBuilder b = new StringBuilder();
                // When pm.A is 16 and the file formatted from Pvu.Mq and pm.B exists, the Dmku.Oy
                // line is written before the redirect markup.
                if (pm.A == 16 && File.Exists(string.Format(Pvu.Mq, pm.B)))
                {
                    b.AppendLine(Dmku.Oy);
                }
                b.Append(string.Format(Vex.Ut, pt));
                string html = b.ToString();

                // UTF8Encoding(true) makes the page start with a UTF-8 byte order mark.
                File.WriteAllText(path, html, new UTF8Encoding(true));
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取跳转的目标路径
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="pt"></param>
        /// <returns></returns>
        internal static bool TryGetTarget(RedirectPageRequest pm, out string pt)
        {
            // The RedirectTargetPicker.B target takes precedence. The URL-based lookup runs only when it fails.
            if (RedirectTargetPicker.B(pm, out pt))
            {
                return true;
            }
            // If the URL cannot be parsed, there is no target and pt is null.
            var uri = pm.R1.A.ToUri();
            if (uri == null)
            {
                pt = null;
                return false;
            }
            var abs = uri.AbsolutePath;
            if (abs.IsEndsWith(Eben.Mq) || abs.IsEndsWith(Acow.B))
            {
                return TryGetFolderTarget(pm, out pt, abs);
            }
            else
            {
                return TryGetFileTarget(pm, out pt, abs);
            }
        }

        internal static bool TryGetFolderTarget(RedirectPageRequest pm, out string pt, string abs)
        {
            var finalPath = abs.Combine(Qk.So);
            // Candidate files are located by formatting pm.B and the relative path through Ovus.X.
            if (File.Exists(string.Format(Ovus.X, pm.B, finalPath)))
            {
                // With pm.A equal to 16 and pm.C set, pt is filled by UrlTailParser.B from the
                // original URL and true is returned regardless of that call's result.
                if (pm.A == 16 && pm.C)
                {
                    UrlTailParser.B(pm.R1.A, out pt);
                    return true;
                }
                else
                {
                    pt = finalPath.Replace(Acow.B, Eben.Mq);

                    return true;
                }
            }
            // When the folder has no page, Wlcb.Tgp may still supply a path from pm.B, which is
            // formatted with Ncy.Av.
            if (Wlcb.Tgp(pm.B, out var dpath))
            {
                pt = string.Format(Ncy.Av, dpath);
                return true;
            }
            pt = null;
            return false;
        }

        internal static bool TryGetFileTarget(RedirectPageRequest pm, out string pt, string abs)
        {
            //是否是 http://localhost:8020/html/.html 没有文件名
            if (E.G9 == 16)
            {
                //是否是重定向 href类型
                var fse = string.Format(Dkqp.S, pm.B);
                // If the parsed href file has the path without its leading slash as a key, abs
                // itself becomes the target.
                if (File.Exists(fse))
                {
                    //加载文件 html href
                    var hrefs = HrefFileParser.Pv(fse);
                    if (hrefs != null)
                    {
                        var path = abs.TrimStartSlash();
                        if (hrefs.A.TryGetValue(path, out var absPath))
                        {
                            pt = abs;
                            return true;
                        }
                    }
                }
                // Same rule as for folders: an existing file gives either the UrlTailParser.B
                // result (when pm.C is set) or abs.
                if (File.Exists(string.Format(Ovus.X, pm.B, abs)))
                {
                    if (pm.C)
                    {
                        UrlTailParser.B(pm.R1.A, out pt);
                        return true;
                    }
                    else
                    {
                        pt = abs;
                        return true;
                    }
                }
            }
            //获取index-gen.html 上一级目录
            var path3 = Path.GetDirectoryName(abs);
            //获取不带扩展名文件名
            var path2 = Path.GetFileNameWithoutExtension(abs);

            //将index.json 跳转到 index/index-gen.html
            //文件  ./index/index-gen.html 先创建文件夹 index 再创建index-gen.html
            var finalPath = path3.Combine(string.Format(Vex.Xu, path2));
            // Two fallbacks are tried in order: a page formed from Vex.Xu and the extension-less
            // name inside the parent directory, then Qk.So directly in the parent directory. For
            // abs /a/index.json, path3 is the directory of abs and path2 is index.
            if (File.Exists(string.Format(Ovus.X, pm.B, finalPath)))
            {
                pt = finalPath.Replace(Acow.B, Eben.Mq);
                return true;
            }
            finalPath = path3.Combine(Qk.So); //直接跳转到index-gen.html
            if (File.Exists(string.Format(Ovus.X, pm.B, finalPath)))
            {
                pt = finalPath.Replace(Acow.B, Eben.Mq);
                return true;
            }
            pt = null;
            return false;
        }
    }
}
