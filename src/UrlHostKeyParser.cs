using DwrUtility;
using System;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    /// <summary>
    /// 解析url域名
    /// </summary>
    internal class UrlHostKeyParser
    {
        internal static bool A(string u, out string ky)
        {
            var uri = u.Trim().ToUri();
            if (uri == null)
            {
                ky = null;
                return false;
            }

            var key = uri.Host.ToLower();//小写
            if (Gl(u, out var t))
            {
                key = string.Format(Xjq.E, key, t);//拼接
            }

            ky = key;
            return true;
        }

        internal static bool Gl(string url, out string h)
        {
            h = null;
            var regex = new Regex(Ro.Sn, TextMatchOptions.Sic);
            var match = regex.Match(url);
            if (!match.Success)
            {
                return !h.IsWhiteSpace();
            }

            var replace = match.Value;
            var uris = url.Split(new[] { replace }, TextMatchOptions.Ree);
            if (uris.Length <= 1)
            {
                return !h.IsWhiteSpace();
            }

            var u = uris[1];
            if (u.IsWhiteSpace())
            {
                return !h.IsWhiteSpace();
            }

            if (!CommonExtensions.Ihu(u))
            {
                u = string.Format(Chel.O, u);
            }

            var uri = u.ToUri();
            if (uri != null)
            {
                h = uri.Host;
            }

            return !h.IsWhiteSpace();
        }
    }
}
