using DwrUtility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 预览服务器
    /// </summary>
    internal class PreviewServer
    {
        /// <summary>
        /// 在 127.0.0.1 的端口 Dm 上启动 Dir 目录的服务器
        /// </summary>
        internal static PreviewServerHost A(PreviewServerOptions a)
        {
            string dir = Path.GetFullPath(a.Dir).TrimEndSlash();
            PreviewServerHost p = new PreviewServerHost()
            {
                Ws = new EmbedIO.WebServer(a.Dm),
                Rs = new Dictionary<string, PreviewSiteRoutes>()
                {
                    { dir, B(dir) }
                }
            };
            p.Ws.Handler = c => C(c, p.Rs[dir]);
            try
            {
                p.Ws.Start();
            }
            catch (Exception)
            {
                p.Ws.Dispose();
                throw;
            }
            return p;
        }

        /// <summary>
        /// 站点 目录下的表达式文件
        /// </summary>
        internal static PreviewSiteRoutes B(string dir)
        {
            HrefFileContent cd = HrefFileParser.Pv(string.Format(Dkqp.S, dir));
            return new PreviewSiteRoutes()
            {
                Dir = dir,
                Ps = cd?.A ?? new Dictionary<string, string>(),
                Ls = cd?.B
            };
        }

        private static async Task C(HttpListenerContext c, PreviewSiteRoutes wsb)
        {
            PreviewResponse res = PreviewRequestHandler.A(D(c.Request), wsb);
            await E(c.Response, res).ConfigureAwait(false);
        }

        /// <summary>
        /// 请求参数
        /// </summary>
        internal static PreviewRequest D(HttpListenerRequest rq)
        {
            Uri u = rq.Url;
            return new PreviewRequest()
            {
                A = u.AbsolutePath,
                B = u.PathAndQuery,
                C = rq.UserAgent,
                D = () => null,
                E = u.Query
            };
        }

        /// <summary>
        /// 写回响应
        /// </summary>
        internal static async Task E(HttpListenerResponse rs, PreviewResponse res)
        {
            rs.StatusCode = res.B.C;
            foreach (KeyValue kv in res.A)
            {
                if (kv.Key.IsEquals(Vex.Qj))
                {
                    rs.ContentType = kv.Value;
                }
                else
                {
                    rs.AddHeader(kv.Key, kv.Value);
                }
            }
            if (res.B is RedirectBody o)
            {
                rs.RedirectLocation = o.D;
            }
            byte[] bts = res.B is StaticFileBody w ? w.A : (res.B as ExpressionFileBody)?.A;
            if (bts != null)
            {
                rs.ContentLength64 = bts.Length;
                await rs.OutputStream.WriteAsync(bts, 0, bts.Length).ConfigureAwait(false);
            }
        }
    }
}
