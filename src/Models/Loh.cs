using System;
using System.IO;
using System.Text;

namespace Tool.Common
{
    internal static class Loh
    {
        private static readonly object Gate = new object();

        internal static void Log(string msg, Exception ex = null)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, msg);
            if (ex != null)
            {
                line += Environment.NewLine + ex;
            }
            lock (Gate)
            {
                if (!string.IsNullOrWhiteSpace(E.D5))
                {
                    try
                    {
                        string dir = Path.Combine(E.D5, "log");
                        Directory.CreateDirectory(dir);
                        string path = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log");
                        File.AppendAllText(path, line + Environment.NewLine, Encoding.UTF8);
                        return;
                    }
                    catch (Exception)
                    {
                    }
                }
                Console.Error.WriteLine(line);
            }
        }
    }
}
