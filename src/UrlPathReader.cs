using DwrUtility;
using System;

namespace Tool.Common
{
    internal class UrlPathReader
    {
        internal static string A(string u)
        {
            if (u.IsWhiteSpace()) return string.Empty;
            var uri = u.ToUri();
            if (uri == null) return string.Empty;
            var path = uri.AbsolutePath;
            var w1 = path.IndexOfAny(new[] { Rvyf.Xt, Gefcx.P });
            if (w1 != -1)
            {
                return path.Substring(0, w1);
            }

            return path;
        }
    }
}
