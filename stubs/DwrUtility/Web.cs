// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System;
using System.Collections.Generic;

namespace DwrUtility
{
    public enum FileTypeEnum
    {
        Html,
        Json,
        Txt,
        IMAGE,
        DATA
    }

    public class FileTypeModel
    {
        public FileTypeEnum FileType { get; set; }
    }
}

namespace DwrUtility.Web
{
    /// <summary>
    /// Extension (with its dot) to MIME type, ignoring case.
    /// </summary>
    public static class MimeTypeHelper
    {
        public static Dictionary<string, string> GetMimeType()
        {
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { ".html", "text/html" },
                { ".htm", "text/html" },
                { ".shtml", "text/html" },
                { ".xhtml", "application/xhtml+xml" },
                { ".css", "text/css" },
                { ".js", "application/javascript" },
                { ".mjs", "application/javascript" },
                { ".json", "application/json" },
                { ".map", "application/json" },
                { ".xml", "text/xml" },
                { ".txt", "text/plain" },
                { ".csv", "text/csv" },
                { ".md", "text/markdown" },
                { ".png", "image/png" },
                { ".jpg", "image/jpeg" },
                { ".jpeg", "image/jpeg" },
                { ".gif", "image/gif" },
                { ".bmp", "image/bmp" },
                { ".webp", "image/webp" },
                { ".svg", "image/svg+xml" },
                { ".ico", "image/x-icon" },
                { ".tif", "image/tiff" },
                { ".tiff", "image/tiff" },
                { ".avif", "image/avif" },
                { ".woff", "font/woff" },
                { ".woff2", "font/woff2" },
                { ".ttf", "font/ttf" },
                { ".otf", "font/otf" },
                { ".eot", "application/vnd.ms-fontobject" },
                { ".mp3", "audio/mpeg" },
                { ".wav", "audio/wav" },
                { ".ogg", "audio/ogg" },
                { ".mp4", "video/mp4" },
                { ".webm", "video/webm" },
                { ".flv", "video/x-flv" },
                { ".swf", "application/x-shockwave-flash" },
                { ".pdf", "application/pdf" },
                { ".zip", "application/zip" },
                { ".rar", "application/x-rar-compressed" },
                { ".7z", "application/x-7z-compressed" },
                { ".gz", "application/gzip" },
                { ".exe", "application/octet-stream" },
                { ".apk", "application/vnd.android.package-archive" },
                { ".doc", "application/msword" },
                { ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
                { ".xls", "application/vnd.ms-excel" },
                { ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" }
            };
        }
    }

    /// <summary>
    /// Kind of file for each extension of GetMimeType, and for a Content-Type.
    /// </summary>
    public static class HttpFileTypeUtility
    {
        public static Dictionary<string, FileTypeEnum> GetDictTypeStatic()
        {
            var dict = new Dictionary<string, FileTypeEnum>(StringComparer.OrdinalIgnoreCase);
            foreach (var kv in MimeTypeHelper.GetMimeType())
            {
                dict.Add(kv.Key, ByContentType(kv.Value) ?? FileTypeEnum.DATA);
            }
            return dict;
        }

        internal static FileTypeEnum? ByContentType(string contentType)
        {
            if (string.IsNullOrWhiteSpace(contentType))
            {
                return null;
            }
            var ct = contentType.Split(';')[0].Trim().ToLowerInvariant();
            if (ct.Contains("html"))
            {
                return FileTypeEnum.Html;
            }
            if (ct.Contains("json"))
            {
                return FileTypeEnum.Json;
            }
            if (ct.StartsWith("image/"))
            {
                return FileTypeEnum.IMAGE;
            }
            if (ct.StartsWith("text/") || ct.Contains("javascript") || ct.Contains("xml"))
            {
                return FileTypeEnum.Txt;
            }
            if (ct == "application/octet-stream")
            {
                return null;
            }
            return FileTypeEnum.DATA;
        }

        internal static FileTypeEnum? ByUrl(string url)
        {
            var ext = PathHelper.GetExtension(url.ToUri()?.AbsolutePath ?? url);
            if (ext.Length > 0 && GetDictTypeStatic().TryGetValue(ext, out var t))
            {
                return t;
            }
            return null;
        }
    }
}
