// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using DwrUtility.Randoms;

namespace DwrUtility
{
    public static class PathHelper
    {
        private static readonly char[] Slashes = { '/', '\\' };

        internal static string CutQuery(string path)
        {
            var i = path.IndexOfAny(new[] { '?', '#' });
            return i < 0 ? path : path.Substring(0, i);
        }

        private static string Name(string path)
        {
            var p = CutQuery(path);
            return p.Substring(p.LastIndexOfAny(Slashes) + 1);
        }

        public static string GetExtension(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return string.Empty;
            }
            var name = Name(path);
            var i = name.LastIndexOf('.');
            if (i < 0 || i == name.Length - 1)
            {
                return string.Empty;
            }
            return name.Substring(i);
        }

        public static void GetFileNameAndExtension(string path, ref string fileName, ref string extension)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                fileName = string.Empty;
                extension = string.Empty;
                return;
            }
            var name = Name(path);
            var ext = GetExtension(path);
            fileName = name.Substring(0, name.Length - ext.Length);
            extension = ext;
        }
    }

    public static class FileHelper
    {
        public static void DeleteFile(string path, bool force)
        {
            try
            {
                if (!File.Exists(path))
                {
                    return;
                }
                if (force)
                {
                    File.SetAttributes(path, FileAttributes.Normal);
                }
                File.Delete(path);
            }
            catch (Exception)
            {
            }
        }

        public static string GetFileExtension(string path)
        {
            return PathHelper.GetExtension(path);
        }

        public static bool NewFileMd5(string path, string newPath)
        {
            try
            {
                if (!File.Exists(path) || string.IsNullOrWhiteSpace(newPath))
                {
                    return false;
                }
                var bytes = File.ReadAllBytes(path);
                var n = RandomHelper.New(1, 17);
                var tail = new byte[n];
                for (var i = 0; i < n; i++)
                {
                    tail[i] = RandomHelper.New(2) == 0 ? (byte)' ' : (byte)'\n';
                }
                newPath.CreateDirByFilePath();
                using (var fs = new FileStream(newPath, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Write(tail, 0, tail.Length);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string ReadText(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
            {
                return string.Empty;
            }
            return File.ReadAllText(path, Encoding.UTF8);
        }

        public static void SetCanRd(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.SetAttributes(path, FileAttributes.Normal);
                }
                else if (Directory.Exists(path))
                {
                    new DirectoryInfo(path).Attributes = FileAttributes.Directory;
                }
            }
            catch (Exception)
            {
            }
        }

        public static bool TxtRead(string path, out string text, bool trim)
        {
            text = null;
            try
            {
                if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
                {
                    return false;
                }
                var s = File.ReadAllText(path, Encoding.UTF8);
                text = trim ? s.Trim() : s;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool TxtWrite(string path, string text, bool cover)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(path))
                {
                    return false;
                }
                if (!cover && File.Exists(path))
                {
                    return false;
                }
                File.WriteAllText(path.CreateDirByFilePath(), text ?? string.Empty, new UTF8Encoding(false));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public static class DirectoryHelper
    {
        private static readonly string[] Units = { "B", "KB", "MB", "GB", "TB", "PB" };

        public static string HumanFilesize(decimal size, int digits)
        {
            var i = 0;
            while (Math.Abs(size) >= 1024 && i < Units.Length - 1)
            {
                size /= 1024;
                i++;
            }
            var format = digits > 0 ? "0." + new string('#', digits) : "0";
            return size.ToString(format, CultureInfo.InvariantCulture) + " " + Units[i];
        }

        public static void OpenDirSelectFile(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            try
            {
                Process.Start("explorer.exe", "/select,\"" + path + "\"");
            }
            catch (Exception)
            {
            }
        }
    }

    public static class RelativeHelper
    {
        public static string FullPathToRelativePath(string basePath, string fullPath)
        {
            if (string.IsNullOrEmpty(basePath))
            {
                return fullPath;
            }
            if (string.IsNullOrEmpty(fullPath))
            {
                return string.Empty;
            }
            var b = basePath.Replace('\\', '/');
            var f = fullPath.Replace('\\', '/');
            var bs = b.Split('/').ToList();
            // The last part of the base is a file name (or empty after a trailing slash).
            bs.RemoveAt(bs.Count - 1);
            var fs = f.Split('/').ToList();
            var n = 0;
            while (n < bs.Count && n < fs.Count - 1 && string.Equals(bs[n], fs[n], StringComparison.OrdinalIgnoreCase))
            {
                n++;
            }
            var sb = new StringBuilder();
            for (var i = n; i < bs.Count; i++)
            {
                sb.Append("../");
            }
            sb.Append(string.Join("/", fs.Skip(n)));
            return sb.ToString();
        }
    }

    public static class EncryptionHelper
    {
        private static byte[] Key(string key)
        {
            var k = new byte[8];
            var bs = Encoding.UTF8.GetBytes(key ?? string.Empty);
            Array.Copy(bs, k, Math.Min(8, bs.Length));
            return k;
        }

        public static string EncryptDes(string text, string key)
        {
            if (text == null)
            {
                return null;
            }
            using (var des = DES.Create())
            {
                var k = Key(key);
                var bytes = Encoding.UTF8.GetBytes(text);
                using (var enc = des.CreateEncryptor(k, k))
                {
                    return Convert.ToBase64String(enc.TransformFinalBlock(bytes, 0, bytes.Length));
                }
            }
        }

        public static string DecryptDes(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            try
            {
                using (var des = DES.Create())
                {
                    var k = Key(key);
                    var bytes = Convert.FromBase64String(text);
                    using (var dec = des.CreateDecryptor(k, k))
                    {
                        return Encoding.UTF8.GetString(dec.TransformFinalBlock(bytes, 0, bytes.Length));
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public static class EnumHelper
    {
        public static Dictionary<int, string> GetValueDescriptionDict<T>() where T : Enum
        {
            var dict = new Dictionary<int, string>();
            foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var v = Convert.ToInt32(f.GetValue(null), CultureInfo.InvariantCulture);
                if (dict.ContainsKey(v))
                {
                    continue;
                }
                var d = f.GetCustomAttribute<DescriptionAttribute>();
                dict.Add(v, d?.Description ?? f.Name);
            }
            return dict;
        }
    }
}

namespace DwrUtility.Maths
{
    public static class MathHelper
    {
        private static decimal Pow(int digits)
        {
            var p = 1m;
            for (var i = 0; i < digits; i++)
            {
                p *= 10;
            }
            return p;
        }

        public static decimal ToRoundDown(decimal value, int digits)
        {
            var p = Pow(Math.Max(0, digits));
            return Math.Floor(value * p) / p;
        }

        public static decimal ToRoundUp(decimal value, int digits)
        {
            var p = Pow(Math.Max(0, digits));
            return Math.Ceiling(value * p) / p;
        }
    }
}
