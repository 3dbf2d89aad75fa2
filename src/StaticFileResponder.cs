using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Web;
using Tool.Models;
using DwrUtility.Https;
using DwrUtility.Web;

namespace Tool.Common
{
    /// <summary>
    /// 返回静态文件内容
    /// </summary>
    internal class StaticFileResponder
    {
        /// <summary>
        /// 返回静态文件内容
        /// </summary>
        internal static PreviewResponse A(PreviewRequest pm, string fullPath)
        {
            PreviewResponse res = new PreviewResponse();

            string fullPath0 = fullPath.ToFullPath();

            if (File.Exists(fullPath0))
            {
                StaticFileTypes res1 = StaticFileTypesCache.A();
                string fts = PathHelper.GetExtension(fullPath0);

                if (res1.Mts.TryGetValue(fts, out string mt))
                {
                    res.A.Add(new KeyValue(Vex.Qj, mt));

                    if (!res1.Sfe.Contains(fts) && fts.NotEquals(Hqaja.Tj))
                    {
                        res.A.Add(new KeyValue(Xez.D, Aosl.K));
                        if (fts.NotEquals(Oed.H))
                        {
                            //文件名称为文件名
                            string fname = Path.GetFileName(fullPath0);
                            if (fname.HasValue())
                            {
                                string fnc = HttpUtility.UrlEncode(fname, Encoding.UTF8);
                                res.A.Add(new KeyValue(Yue.L, string.Format(Yfm.D, fnc)));
                            }
                        }
                    }
                }

                byte[] bts = File.ReadAllBytes(fullPath0);
                res.B = new StaticFileBody() { A = bts, C = 200 };
            }
            else
            {
                res.A.Add(new KeyValue(Vex.Wp, fullPath0));
                if (pm.A.IsEndsWith(Ifz.E))
                {
                    res.B = new StaticFileErrorBody() { C = 403 };
                }
                else
                {
                    res.B = new StaticFileErrorBody() { C = 404 };
                }
            }
            return res;
        }
    }

    /// <summary>
    /// mime
    /// </summary>
    internal class StaticFileTypes
    {
        public Dictionary<string, string> Mts { get; set; }

        /// <summary>
        /// 使用 Content-Disposition 响应头指示回复的内容该以何种形式展示，是以内联的形式（即网页或者页面的一部分），
        /// 还是以附件的形式下载并保存到本地
        /// </summary>
        public HashSet<string> Sfe { get; set; }
    }

    /// <summary>
    /// 响应数据
    /// </summary>
    internal class StaticFileTypesCache
    {
        /// <summary>
        /// 静态资源数据
        /// </summary>
        private static StaticFileTypes M { get; set; }

        internal static StaticFileTypes A()
        {
            if (M != null)
            {
                return M;
            }
            M = new StaticFileTypes()
            {
                Mts = MimeTypeHelper.GetMimeType(),
                Sfe = Sfe()
            };
            return M;
        }

        /// <summary>
        /// 下载处理
        /// </summary>
        /// <returns></returns>
        private static HashSet<string> Sfe()
        {
            return HttpFileTypeUtility.GetDictTypeStatic().Where(p =>
                        p.Value != FileTypeEnum.IMAGE &&
                        p.Value != FileTypeEnum.DATA).
                    Select(p => p.Key).ToHashSetNew();
        }
    }
}
