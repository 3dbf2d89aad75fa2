// Stand-in for the maker's DwrUtility library, written from the program's calls. T, T<TR>(out), the T setter
// and T2 read hidden strings and members and decode nothing: T gives "", the out form false, the setter nothing, T2 null.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace DwrUtility
{
    public static class ObjectExt
    {
        public static string T(this int[] codes, int a, int b)
        {
            return string.Empty;
        }

        public static bool T<TR>(int[] a, int[] b, out TR response)
        {
            response = default;
            return false;
        }

        public static void T(int[] a, int[] b, object value)
        {
        }

        public static object T2(int[] a, int[] b, object[] args)
        {
            return null;
        }

        public static int Max(int a, int b)
        {
            return Math.Max(a, b);
        }

        public static bool IsCancel(this CancellationTokenSource cts)
        {
            return cts == null || cts.IsCancellationRequested;
        }

        public static string ToMd5(this string s)
        {
            if (s == null)
            {
                return string.Empty;
            }
            using (var md5 = MD5.Create())
            {
                var bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(s));
                var sb = new StringBuilder(32);
                foreach (var b in bytes)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        public static TR Tod<TR>(this string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default;
            }
            try
            {
                return JsonConvert.DeserializeObject<TR>(json);
            }
            catch (Exception)
            {
                return default;
            }
        }
    }
}
