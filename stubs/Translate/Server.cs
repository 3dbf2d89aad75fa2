// Stands in for the two outside translation services: each one's request and answer format on 127.0.0.1, the
// text answered marked with its target language ("[en]text"), not translated.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Translate
{
    /// <summary>
    /// POST /ts: form q, from, to, appid, salt, sign (lowercase md5 of appid, q, salt and the key); answers
    /// trans_result or error_code/error_msg. POST /tgs?key=: JSON q[] and target; answers data.translations or error.
    /// </summary>
    public sealed class Server : IDisposable
    {
        private readonly HttpListener L = new HttpListener();

        /// <summary>
        /// The key requests must be made with (the sign's secret, the key parameter); null takes any.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// How many of the next /ts requests are answered 52001 (busy).
        /// </summary>
        public int Busy { get; set; }

        public int Hits;

        public string Url { get; }

        /// <summary>
        /// Port 0 takes a free one.
        /// </summary>
        public Server(int port)
        {
            if (port == 0)
            {
                var t = new TcpListener(IPAddress.Loopback, 0);
                t.Start();
                port = ((IPEndPoint)t.LocalEndpoint).Port;
                t.Stop();
            }
            Url = "http://127.0.0.1:" + port + "/";
            L.Prefixes.Add(Url);
            L.Start();
            new Thread(Run) { IsBackground = true }.Start();
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: Translate <port> [key]");
                return 2;
            }
            var s = new Server(port) { Key = args.Length > 1 ? args[1] : null };
            Console.WriteLine("{0}ts and {0}tgs?key={{0}}", s.Url);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private void Run()
        {
            while (L.IsListening)
            {
                HttpListenerContext c;
                try { c = L.GetContext(); } catch { return; }
                Interlocked.Increment(ref Hits);
                string body;
                using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8))
                {
                    body = r.ReadToEnd();
                }
                var code = 200;
                object a;
                try
                {
                    switch (c.Request.Url.AbsolutePath)
                    {
                        case "/ts":
                            a = Ts(body.Split('&').Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(p => WebUtility.UrlDecode(p[0]), p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : ""));
                            break;
                        case "/tgs":
                            a = Tgs(c.Request.QueryString["key"], body, out code);
                            break;
                        default:
                            a = new { };
                            code = 404;
                            break;
                    }
                }
                catch (Exception)
                {
                    a = new { };
                    code = 400;
                }
                var b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(a));
                c.Response.StatusCode = code;
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        }

        private object Ts(Dictionary<string, string> f)
        {
            f.TryGetValue("q", out var q);
            f.TryGetValue("to", out var to);
            if (string.IsNullOrEmpty(q) || string.IsNullOrEmpty(to) || !f.ContainsKey("from"))
            {
                return new { error_code = "54000", error_msg = "PARAM_FROM_TO_OR_Q_EMPTY" };
            }
            if (Key != null && Md5(f["appid"] + q + f["salt"] + Key) != f["sign"])
            {
                return new { error_code = "54001", error_msg = "INVALID_SIGN" };
            }
            if (Busy > 0)
            {
                Busy--;
                return new { error_code = "52001", error_msg = "TIMEOUT" };
            }
            return new { from = f["from"], to, trans_result = q.Split('\n').Select(p => new { src = p, dst = "[" + to + "]" + p }) };
        }

        private object Tgs(string key, string body, out int code)
        {
            var j = JObject.Parse(body);
            var target = (string)j["target"];
            if (Key != null && key != Key || string.IsNullOrEmpty(target))
            {
                code = 400;
                return new { error = new { code, message = "API key not valid or target missing." } };
            }
            code = 200;
            return new { data = new { translations = j["q"].Select(p => new { translatedText = "[" + target + "]" + (string)p }) } };
        }

        private static string Md5(string s)
        {
            using (var m = MD5.Create())
            {
                return string.Concat(m.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(p => p.ToString("x2")));
            }
        }

        public void Dispose()
        {
            L.Stop();
        }
    }
}
