using System.IO;

namespace Tool.Common
{
    internal static class Mayk
    {
        internal static bool A(string fp, string pc, out string url)
        {
            url = null;
            if (string.IsNullOrEmpty(fp) || pc == null || !Directory.Exists(fp))
            {
                return false;
            }
            if (pc.EndsWith("/") || pc.EndsWith("\\"))
            {
                return false;
            }
            url = pc + "/";
            return true;
        }
    }
}
