using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using Tool.Models;
using System.Text.RegularExpressions;
using System.Web;
using DwrUtility;
using DwrUtility.Https;
using DwrUtility.Web;


namespace Tool.Common
{
    /// <summary>
    /// 静态文件
    /// </summary>
    internal class PreviewRequestHandler
    {
        /// <summary>
        /// 返回 通过表达式和目录 组合成完整的静态文件地址
        /// 如果存在文件则输出内容
        /// </summary>
        internal static PreviewResponse A(PreviewRequest pm, PreviewSiteRoutes wsb)
        {
            PreviewResponse res = A1(pm, wsb);
            res.A.Add(new KeyValue(Esw.Xq, Qywj.Or));
            return res;
        }

        /// <summary>
        /// 返回组合文件路径
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="wsb"></param>
        /// <returns></returns>
        internal static PreviewResponse A1(PreviewRequest pm, PreviewSiteRoutes wsb)
        {
            //1. 地址路径
            string pc = UrlPathDecoder.Ud(pm.A);
            string fp = string.Format(Ovus.X, wsb.Dir, pc);
            if (fp.EndsWith(Eben.Mq) || fp.EndsWith(Acow.B))
            {
                //2. 追加默认文件
                string scs = pc.TrimStartSlash();
                if (wsb.Ps.TryGetValue(scs, out string sc))
                {
                    fp += sc;
                }
                else
                {
                    fp += Ss.Fc;
                }
            }

            string pt = pc.TrimStartSlash();

            //3. 匹配页面表达式
            string rp;
            if (PreviewRouteMatcher.A(wsb.Ps, pt, out rp))
            {
                fp = string.Format(Yti.B, wsb.Dir, rp);
            }
            else
            {
                //默认后缀 匹配默认页面
                if (PathHelper.GetExtension(pc).IsWhiteSpace())
                {
                    foreach (KeyValuePair<string, string> pdc in wsb.Ps)
                    {
                        if (pdc.Key == string.Empty)
                        {
                            if (pt != string.Empty)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            //正则匹配
                            Regex reg = new Regex(string.Format(Emej.Vc, pdc.Key));
                            if (!reg.IsMatch(pt))
                            {
                                continue;
                            }
                        }

                        fp = string.Format(Kuk.Z, wsb.Dir, pdc.Value);
                        break;
                    }
                }
            }

            //4. 尝试访问地址
            if (!File.Exists(fp) && !Directory.Exists(fp))
            {
                //匹配地址映射
                if (PreviewRouteMatcher.B(wsb.Ls, pt, out rp))
                {
                    fp = string.Format(Yti.B, wsb.Dir, rp);
                }
            }
            else
            {
                //静态文件是文件夹 转跳
                if (Mayk.A(fp, pc, out string urlf))
                {
                    return new PreviewResponse()
                    {
                        B = new RedirectBody() { C = 302, D = string.Format(Krid.T7, urlf, pm.E) }
                    };
                }
            }

            return Rsp(pm, fp, wsb.Dir);
        }



        /// <summary>
        /// 响应处理
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="fullPath"></param>
        /// <param name="dir">决定返回xml的根目录</param>
        /// <returns></returns>
        private static PreviewResponse Rsp(PreviewRequest pm, string fullPath, string dir)
        {
            //是xml 按照Xml表达式处理
            if (Path.GetExtension(fullPath) == Tz.Pm)
            {
                if (!File.Exists(fullPath))
                {
                    return new PreviewResponse()
                    {
                        A = {
                            new KeyValue(Vex.Wp,fullPath)
                        },
                        B = new MissingFileBody() { C = 404 }
                    };
                }
                string txt = File.ReadAllText(fullPath);
                if (!txt.IsContains(Cttji.U))
                {
                    return StaticFileResponder.A(pm, fullPath);
                }
                else
                {
                    return DirectoryExpressionResponder.A(pm, fullPath, dir, txt);
                }
            }
            else
            {
                return StaticFileResponder.A(pm, fullPath);
            }
        }
    }


}
