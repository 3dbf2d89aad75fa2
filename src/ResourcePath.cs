/*
 * Works out the local folder and file name under which a resource URL is saved. Resolve parses the
 * URL through WaybackCleaner.C, decodes its path with UrlPathDecoder.A and takes the name and
 * extension through PathHelper. It then optionally appends query values, limits the name length,
 * and takes the folder from GetPath. Later branches for CSS and other resource kinds may override
 * that folder. TryGetNameFromFolder supplies a name from the last segment of a path ending in a
 * slash. GetPath turns a URL path into a decoded directory ending in Eben.Mq.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class ResourcePath
    {
        private static readonly Regex Reg = new Regex(Znci.U);
       
        internal static void Resolve(string url, out string filePath, out string fileName, string defaultName, ResourceFileKind typeEnum, string fileHeaderName, Fze fe, string asValue, bool iwv, bool uq, ResolvedUrlSet pm)
        {
            // These defaults are what callers receive when the URL cannot be parsed.
            filePath = Eben.Mq;
            fileName = Dhz.Eb;
            var uri = WaybackCleaner.C(url).ToUr();
            if (uri == null)
            {
                return;
            }
            var absolutePath = UrlPathDecoder.A(uri.AbsolutePath, iwv);
            // When Gv.C is set and a header name is present, it replaces the URL path as the
            // source of the name; the folder still comes from absolutePath.
            var aPath = Gv.C && !fileHeaderName.IsWhiteSpace() ?
                UrlPathDecoder.A(fileHeaderName, iwv) :
                absolutePath;
            //是 a 链接生成的空html文件 使用原来的名字
            if (typeEnum == ResourceFileKind.Href && aPath.IsEquals(Gpy.G))
            {
                //返回原地址
                filePath = Eben.Mq;
                // An Href resource whose name source equals Gpy.G returns early with the name
                // Qkih.I.
                fileName = Qkih.I;
                return;
            }
            string extensionName = string.Empty;
            //获取文件名和扩展名
            if (E.G9 == 8 && E.D2C)
            {
                string fn = null;
                // With E.G9 equal to 8 and E.D2C set, the name comes from the URL path and is kept
                // as is. Otherwise it comes from aPath with Fetx.Xf removed.
                PathHelper.GetFileNameAndExtension(absolutePath, ref fn, ref extensionName);
                fileName = fn;
            }
            else
            {
                string fn = null;
                PathHelper.GetFileNameAndExtension(aPath, ref fn, ref extensionName);
                fileName = fn.Replace(Fetx.Xf, string.Empty);
            }
            //处理参数
            if (uq && uri.Query.HasValue())
            {
                // Query values from Tql are joined with Cjzu.Rt and appended to the name with
                // Xnf.Ok. The whole result is then URL-decoded, so encoded characters already in
                // the name are decoded as well.
                var list = uri.Tql().ToList();
                if (list.Count > 0)
                {
                    var qryV = string.Join(Cjzu.Rt, list);
                    if (qryV.Any())
                    {
                        var ls = new System.Collections.Generic.List<string>() { fileName, qryV };
                        var js = ls.ToStr<string>(Xnf.Ok);
                        //url 解码
                        fileName = HttpUtility.UrlDecode(js);
                    }
                }
            }
            bool s = false;
            // A blank name is replaced by defaultName. s records this only when iwv is false, and
            // later lets a CSS URL take its name from its last folder.
            if (fileName.IsWhiteSpace())
            {
                if (!iwv)
                {
                    s = true;
                }
                fileName = defaultName;
            }
            else
            {
                // Names longer than 247 characters are cut to their first 247; a 300-character
                // name loses its last 53.
                if (fileName.Length > 247)//260-8-4-1
                {
                    fileName = fileName.Substring(0, 247);
                }
            }

            var path = GetPath(absolutePath);

            filePath = path;

            // If the URL is in pm.Rs and folder, name and extension recombine through Gctdy.Q to
            // exactly aPath, the URL-derived result stands and the overrides below are skipped.
            if (pm.Rs.Contains(url) && string.Format(Gctdy.Q, filePath, fileName, extensionName).IsEquals(aPath))
            {
                return;
            }
            if (typeEnum == ResourceFileKind.Css)
            {
                //css 的路径 中折叠
                if (WaybackCleaner.E())
                {
                    // For CSS, a true WaybackCleaner.E() keeps the URL folder. Otherwise, when
                    // E.D2B is 2, the folder collapses to Eben.Mq.
                    return;
                }
                if (E.D2B == 2)//折叠css 的路径
                {
                    filePath = Eben.Mq;
                    //多级导航 可访问 一级域名下无文件或文件夹
                    //http://www.domain.com/css
                    //如果css的url 以css结尾 且 文件未下载
                    //则使用 取名为 index 获取并保存 http://www.domain.com/css/index.html
                    //css 需要放入 该文件夹 ./css/index/style

                    if (s)
                    {
                        // The last folder name is tried only when the name fell back to
                        // defaultName.
                        if (TryGetNameFromFolder(uri, out var nm))
                        {
                            fileName = nm;
                        }
                    }
                }
            }
            else
            {
                //“替换”功能
                if (E.D1 && fe != Fze.I1)
                {
                    // For other kinds, with E.D1 set and fe not equal to Fze.I1, a non-blank
                    // folder from ResourceFolderNames.Y replaces the URL folder.
                    var isf = ResourceFolderNames.Y(typeEnum, asValue);
                    if (!isf.IsWhiteSpace())
                    {
                        filePath = isf;
                    }
                }
            }
            //如果全部拉取放置到当前目录下 跳转到该目录
            if (iwv && E.G21)
            {
                // With iwv and E.G21 both set, any override above is undone and the URL-derived
                // folder is used again.
                filePath = path;
            }
        }

        /// <summary>
        /// 获取文件名
        /// url 生成时 文件名 
        ///http://www.baidu.com/1 xml
        ///http://www.baidu.com/1/ xml
        ///http://www.baidu.com/1/a xml 1.xml
        ///http://www.baidu.com/1/a/ xml
        ///http://www.baidu.com/1/a/a 
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        internal static bool TryGetNameFromFolder(Uri uri, out string nm)
        {
            // Only a path ending in a slash yields a name. For /css/ the first call gives an empty
            // name, and the trimmed /css gives css, which is decoded and returned. For /css/a.css
            // the method returns false.
            var fileName = Path.GetFileNameWithoutExtension(uri.AbsolutePath);
            if (fileName.IsWhiteSpace())//最后以 / 结尾
            {
                fileName = Path.GetFileNameWithoutExtension(uri.AbsolutePath.TrimEndSlash());
                if (fileName.HasValue())
                {
                    nm = HttpUtility.UrlDecode(fileName);
                    return true;
                }
            }
            nm = null;
            return false;
        }

        private static readonly Regex RegDir = new Regex(Fs.Fc, TextMatchOptions.Sic);

        internal static string GetPath(string absolutePath)
        {
            if (absolutePath.IsWhiteSpace())
            {
                return Eben.Mq;
            }
            // RegDir matches are removed and Vjg.R is replaced by Eben.Mq before the other checks.
            // After that, E.G9 equal to 8 with E.D2A set forces Eben.Mq.
            absolutePath = RegDir.Replace(absolutePath, "").Replace(Vjg.R, Eben.Mq);
            if (E.G9 == 8 && E.D2A)
            {
                return Eben.Mq;
            }
            var path = Eben.Mq;
            // Any exception from the path handling falls back to Eben.Mq, the same result as a
            // blank directory.
            try
            {
                path = Path.GetDirectoryName(absolutePath);
                if (string.IsNullOrWhiteSpace(path))
                {
                    path = Eben.Mq;
                }
                else
                {
                    // Matches of Reg are replaced by Eben.Mq and the result is URL-decoded.
                    // Eben.Mq is appended if the path does not already end with it.
                    path = HttpUtility.UrlDecode(Reg.Replace(path, Eben.Mq));
                    if (!path.EndsWith(Eben.Mq)) { path += Eben.Mq; }
                }
            }
            catch (Exception) { path = Eben.Mq; }
            return path;
        }
    }
}
