using System;
using System.IO;
using System.Linq;

namespace Tool.Common
{
    internal static class Wlcb
    {
        internal static bool Tgp(string dir, out string dpath)
        {
            dpath = null;
            if (string.IsNullOrWhiteSpace(dir) || !Directory.Exists(dir))
            {
                return false;
            }
            string root = Path.GetFullPath(dir).TrimEnd('\\', '/');
            string page = Directory.GetFiles(root, "*.*", SearchOption.AllDirectories)
                .Where(p => p.EndsWith(".html", StringComparison.OrdinalIgnoreCase) || p.EndsWith(".htm", StringComparison.OrdinalIgnoreCase))
                .OrderBy(p => p.Count(c => c == '\\' || c == '/'))
                .ThenBy(p => p, StringComparer.OrdinalIgnoreCase)
                .FirstOrDefault();
            if (page == null)
            {
                return false;
            }
            dpath = page.Substring(root.Length).Replace('\\', '/').TrimStart('/');
            return true;
        }
    }
}
