using DwrUtility;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Web.UI;
using System.IO;
using System.Web;
using Tool.Models;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using Models;
using RestSharp;

namespace Tool.Common
{
    /// <summary>
    /// 配置文件
    /// </summary>
    internal class DirectoryExpressionResponder
    {
        /// <summary>
        /// 把目录表达式转换为 IPreviewResponseBody
        /// </summary>
        internal static PreviewResponse A(PreviewRequest pm, string fullPath, string dir, string txt)
        {
            string k = UrlQueryReader.B(pm.B);
            string w = string.Empty;

            /* 
             1. 根据 User-Agent 判断设备类型
            2. 匹配配置表达式，进入 Handler 匹配
            3. 匹配到表达式后，试取 key
             */

            //1. 根据 User-Agent 判断设备类型
            PreviewDeviceType lx = PreviewDeviceType.NOR;
            if (pm.C.IsEquals(Gfm.N))
            {
                lx = PreviewDeviceType.IOS;
            }
            else if (pm.C.IsEquals(Soboo.Gj))
            {
                lx = PreviewDeviceType.ANDRIOD;
            }
            if (lx == PreviewDeviceType.IOS)
            {
                string deviceId = pm.D.Invoke();
                if (deviceId != null)
                {
                    w = deviceId;
                }
            }

            //2. 匹配配置表达式，进入 Handler 匹配
            PreviewResponse af = new PreviewResponse();
            if (!DirectoryExpressionParser.A(txt, out Dictionary<PreviewDeviceType, DirectoryExpressionRule> md) ||
                !md.TryGetValue(lx, out DirectoryExpressionRule mv))
            {
                af.A.Add(new KeyValue(Mnr.P, Hpl.G));
                af.B = new NoExpressionMatchBody() { C = 404 };
                return af;
            }

            //3. 匹配到表达式后，试取 key
            //替换 key
            k = Rsv(mv.H, k);
            //替换设备号
            w = Rsv(mv.I, w);
            //合并 key
            string md1 = DwrUtility.ObjectExt.ToMd5(string.Format(Ovus.X, k, w));

            //是否已经配置的相应文件地址
            string fp;
            if (mv.F != null && mv.F.TryGetValue(md1, out string pt))
            {
                fp = dir + pt;
            }
            else
            {
                //使用key 构建目录表达式
                fp = dir + string.Format(mv.A, md1);
            }
            //没有进入特定页面 进入默认页面
            if (!File.Exists(fp))
            {
                fp = dir + mv.B;
            }

            if (File.Exists(fp))
            {
                ExpressionFileBody res2 = new ExpressionFileBody() { C = 200 };
                ResponseHeaderSetter.Ct(ref af, mv, md1);
                ResponseHeaderSetter.Sc(ref af, ref res2, mv, md1);
                ResponseHeaderSetter.Rd(ref af, ref res2, mv, md1);
                res2.A = File.ReadAllBytes(fp);
                af.B = res2;
            }
            else
            {
                af.A.Add(new KeyValue(Vex.Wp, fullPath));
                af.B = new MissingFileBody() { C = 404 };
            }
            return af;
        }

        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="r"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string Rsv(Regex r, string s)
        {
            if (r == null)
            {
                return s;
            }
            if (!s.HasValue())
            {
                return s;
            }
            s = r.Replace(s, string.Empty);
            return s;
        }
    }


    /// <summary>
    /// 请求参数
    /// </summary>
    internal class PreviewRequest
    {
        /// <summary>
        /// 当前请求路径+参数原始值
        /// 如果路径需要处理 需要在内部自行处理控制代码
        /// </summary>
        public string A { get; set; }

        /// <summary>
        /// dwr 控制代码
        /// </summary>
        public string B { get; set; }

        /// <summary>
        /// 请求头User-Agent 原始值
        /// </summary>
        public string C { get; set; }

        /// <summary>
        /// 获取设备号
        /// </summary>
        public Func<string> D { get; set; }

        /// <summary>
        /// 转跳地址使用
        /// </summary>
        public string E { get; set; }
    }

    /// <summary>
    /// 返回数据
    /// </summary>
    internal class PreviewResponse
    {
        /// <summary>
        /// 响应内容
        /// </summary>
        public IPreviewResponseBody B { get; set; }

        /// <summary>
        /// 响应头
        /// </summary>
        public List<KeyValue> A { get; set; } = new List<KeyValue>();
    }



    internal class StaticFileBody : IPreviewResponseBody
    {
        public byte[] A { get; set; }

        public int C { get; set; }
    }

    internal class StaticFileErrorBody : IPreviewResponseBody
    {
        public int C { get; set; }
    }

    internal class NoExpressionMatchBody : IPreviewResponseBody
    {
        public int C { get; set; }
    }

    internal class ExpressionFileBody : IPreviewResponseBody
    {
        public byte[] A { get; set; }

        public int C { get; set; }
    }

    internal class MissingFileBody : IPreviewResponseBody
    {
        public int C { get; set; }
    }

    internal class RedirectBody : IPreviewResponseBody
    {
        public int C { get; set; }

        public string D { get; set; }
    }

    internal class PreviewServerHost
    {
        /// <summary>
        /// 服务器
        /// </summary>
        public EmbedIO.WebServer Ws { get; set; }

        public Dictionary<string, PreviewSiteRoutes> Rs { get; set; }
    }

    internal class PreviewServerOptions
    {
        public string Dir { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public int Dm { get; set; }

        public string Qh { get; set; }

        /// <summary>
        /// 操作完成后 处理
        /// </summary>
        public Action<string> At { get; set; }

        public Action Ok { get; set; }
    }
}
