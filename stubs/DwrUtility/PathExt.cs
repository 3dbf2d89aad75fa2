// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System;
using System.IO;

namespace DwrUtility
{
    public static class PathExt
    {
        private static readonly char[] Slashes = { '/', '\\' };

        public static string AddEndSlash(this string s, char slash)
        {
            if (string.IsNullOrEmpty(s) || s[s.Length - 1] == slash)
            {
                return s;
            }
            return s + slash;
        }

        public static string TrimSlash(this string s)
        {
            return s?.Trim(Slashes);
        }

        public static string TrimStartSlash(this string s)
        {
            return s?.TrimStart(Slashes);
        }

        public static string TrimEndSlash(this string s)
        {
            return s?.TrimEnd(Slashes);
        }

        public static string Combine(this string path, string name)
        {
            if (string.IsNullOrEmpty(path))
            {
                return name;
            }
            if (string.IsNullOrEmpty(name))
            {
                return path;
            }
            return Path.Combine(path, name.TrimStartSlash());
        }

        public static string CreateDirByFilePath(this string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            var dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return path;
        }

        public static string ToFullPath(this string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            try
            {
                return Path.GetFullPath(path);
            }
            catch (Exception)
            {
                return path;
            }
        }

        public static Uri ToUri(this string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return null;
            }
            var s = url.Trim();
            // A rooted path is a relative URL; Mono would read it as a file URI.
            if (s[0] == '/' || s[0] == '\\')
            {
                return null;
            }
            return Uri.TryCreate(s, UriKind.Absolute, out var uri) ? uri : null;
        }

        public static bool IsUrl(this string url)
        {
            return url.IsUrl(out _);
        }

        public static bool IsUrl(this string url, out string absolute)
        {
            absolute = null;
            var uri = url.ToUri();
            if (uri == null || uri.Host.Length == 0)
            {
                return false;
            }
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                return false;
            }
            absolute = uri.AbsoluteUri;
            return true;
        }

        public static string ToUrlFileName(this string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return string.Empty;
            }
            var uri = url.ToUri();
            var path = uri != null ? uri.AbsolutePath : PathHelper.CutQuery(url.Trim());
            var name = path.Substring(path.LastIndexOfAny(Slashes) + 1);
            try
            {
                return Uri.UnescapeDataString(name);
            }
            catch (Exception)
            {
                return name;
            }
        }
    }
}
