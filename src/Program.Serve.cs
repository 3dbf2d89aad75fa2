using System;
using System.IO;
using System.Threading;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Serve(string folder, int port)
        {
            if (!Directory.Exists(folder))
            {
                Console.Error.WriteLine("serve: no such folder: " + folder);
                return 1;
            }
            PreviewServerHost p;
            try
            {
                p = PreviewServer.A(new PreviewServerOptions() { Dir = folder, Dm = port });
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("serve: cannot listen on 127.0.0.1:" + port + ": " + e.Message);
                return 1;
            }
            using (ManualResetEvent stop = new ManualResetEvent(false))
            {
                Console.CancelKeyPress += (s, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                Console.WriteLine("serve: " + Path.GetFullPath(folder) + " at http://127.0.0.1:" + port + "/ (Ctrl+C stops)");
                stop.WaitOne();
            }
            p.Ws.Dispose();
            return 0;
        }
    }
}
