// Stand-in for the licence server that always refuses: it answers every request on 127.0.0.1:<port> with a refusal.
using System;
using System.Net;
using System.Text;

namespace LicenceServer
{
    internal static class Program
    {
        /// <summary>
        /// An empty Key is what the activation check reads as a refusal; nothing is ever accepted.
        /// </summary>
        private const string Refusal = "{\"Key\":\"\",\"Value\":\"\"}";

        internal static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out var port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: LicenceServer <port>");
                return 2;
            }
            HttpListener l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:" + port + "/");
            l.Start();
            Console.WriteLine("licence server stand-in on http://127.0.0.1:" + port + "/ (refuses every request)");
            while (true)
            {
                HttpListenerContext c = l.GetContext();
                try
                {
                    Console.WriteLine(c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + ": refused");
                    byte[] b = Encoding.UTF8.GetBytes(Refusal);
                    c.Response.StatusCode = 200;
                    c.Response.ContentType = "application/json; charset=utf-8";
                    c.Response.ContentLength64 = b.Length;
                    c.Response.OutputStream.Write(b, 0, b.Length);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
                finally
                {
                    c.Response.Close();
                }
            }
        }
    }
}
