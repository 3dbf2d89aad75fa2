using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Iben
    {
        internal const string F = "*.cnzz.com";
    }
    internal static class Ieimj
    {
        internal const string N = "{0},{1}";
    }
    internal static class Iepxm
    {
        internal static string A(string abs, out bool ns, int st)
        {
            // A path keeps its folders: only the reserved characters other than '/' are removed.
            ns = false;
            if (abs == null)
            {
                return string.Empty;
            }
            var hs = FileNameCleaner.GetReservedChars();
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < abs.Length; i++)
            {
                if (i >= st && abs[i] != '/' && hs.Contains(abs[i]))
                {
                    ns = true;
                    continue;
                }
                sb.Append(abs[i]);
            }
            return ns ? sb.ToString() : abs;
        }
    }
    internal static class Iesy
    {
        internal const string H = "id";
    }
    internal static class Ifq
    {
        internal static readonly int[] T1 = new int[0];
    }
    internal static class Ifz
    {
        internal const string E = "/";
    }
    internal static class Igea
    {
        internal const string Y = "*.baidu.com";
    }
    internal static class Ihzz
    {
        internal const string A = "&gt;";
    }
    internal static class Ijhg
    {
        internal const string Qh = "{0}{1}{2}";
    }
    internal static class Ijlgy
    {
        internal const string C = "{0}_{1}";
    }
    internal static class Iln
    {
        internal const char My = '\n';
    }
    internal static class Ionb
    {
        internal static readonly int[] Zf = new int[0];
    }
    internal static class Iosb
    {
        internal const string Xb = "&#39;";
    }
    internal static class Ippp
    {
        internal const string T = "\\'";
    }
    internal static class Irle
    {
        internal const string H = " target=\"_blank\"";
    }
    internal static class Itvt
    {
        internal const string P = "abcdefghijklmnopqrstuvwxyz0123456789";
    }
    internal static class Itym
    {
        internal const char Q5 = '<';
    }
    internal static class Ium
    {
        internal const string Ok = "0123456789";
    }
    internal static class Ivlk
    {
        internal static List<string> My { get; set; } = new List<string>();
    }
    internal static class Iwvc
    {
        internal const string Ys = "~";
    }
    internal static class Ixqp
    {
        internal static readonly int[] U = new int[0];
    }
}

namespace Tool.Models
{
    internal static class Itsm
    {
        internal static long A11 { get; set; }
    }
}
