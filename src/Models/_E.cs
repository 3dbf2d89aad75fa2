using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Tool.Common
{
    internal static class E
    {
        internal static bool D1 { get; set; }
        internal static bool D2A { get; set; }
        internal static int D2B { get; set; }
        internal static bool D2C { get; set; }
        internal static string D4 { get; set; }
        internal static string D5 { get; set; }
        internal static string E2 { get; set; }
        internal static HashSet<string> F9 { get; set; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp", ".svg", ".ico" };
        internal static HashSet<char> G1 { get; set; } = new HashSet<char>("\\/:*?\"<>|");
        internal static int[] G14 { get; set; } = new int[0];
        internal static int[] G15 { get; set; } = new int[0];
        internal static int[] G16 { get; set; } = new int[0];
        internal static bool G17 { get; set; }
        internal static bool G21 { get; set; }
        internal static bool G22 { get; set; }
        internal static bool G23 { get; set; }
        internal static bool G25 { get; set; }
        internal static bool G26 { get; set; }
        internal static HashSet<string> G5 { get; set; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".html", ".htm", ".shtml", ".xhtml", ".php", ".asp", ".aspx", ".jsp" };
        internal static int G9 { get; set; }
        internal static bool H1 { get; set; }
    }
    internal static class Eair
    {
        internal static readonly int[] L = new int[0];
    }
    internal static class Eaq
    {
        internal const char G = '/';
    }
    internal static class Eatta
    {
        internal const string C = "https://";
    }
    internal static class Eb
    {
        internal const string Fp = "/page/";
        internal const string Wp = "Finished.|Output folder: ";
    }
    internal static class Eben
    {
        internal const string Mq = "/";
    }
    internal static class Efbhz
    {
        internal static readonly int[] I = new int[0];
    }
    internal static class Efn
    {
        internal const string X = "\n";
    }
    internal static class Eglk
    {
        internal const string O = "*.google-analytics.com";
    }
    internal static class Egtpl
    {
        internal static readonly int[] A = new int[0];
    }
    internal static class Egug
    {
        internal const string G = "https:\\/\\/";
    }
    internal static class Ehcl
    {
        internal static readonly int[] E = new int[0];
    }
    internal static class Ehyr
    {
        internal const string I = "style";
    }
    internal static class Ejbv
    {
        internal const string Cb = "site";
    }
    internal static class Ejei
    {
        internal static string[] A7 { get; set; }
    }
    internal static class Ema
    {
        internal const string Uc = "#{0}";
    }
    internal static class Emej
    {
        internal const string Vc = "^{0}$";
    }
    internal static class Eonz
    {
        internal const string Uv = "<{0} {1}>";
    }
    internal static class Ept
    {
        internal const string K = "{0}_{1}";
    }
    internal static class Eqgn
    {
        internal static readonly int[] Qa = new int[0];
    }
    internal static class Eqqx
    {
        internal const string S = "";
    }
    internal static class Erw
    {
        internal static readonly int[] Id = new int[0];
    }
    internal static class Esmy
    {
        internal static readonly int[] Ar = new int[0];
    }
    internal static class EsrUtility
    {
        /// <summary>
        /// 写入注册表 HKCU\k 的 n 值
        /// </summary>
        internal static void A(string k, string n, string v)
        {
            using (RegistryKey r = Registry.CurrentUser.CreateSubKey(k))
            {
                r.SetValue(n, v);
            }
        }
    }
    internal static class Esw
    {
        internal const string Xq = "Access-Control-Allow-Origin";
    }
    internal static class Etcho
    {
        internal const string A = "'";
    }
    internal static class Etj
    {
        internal const string D2 = ",;| \t\r\n";
    }
    internal static class Evtnc
    {
        internal const int N = 1;
    }
    internal static class Evvc
    {
        internal static Guid P { get; set; }
    }
    internal static class Eyat
    {
        internal static readonly int[] A = new int[0];
    }
    internal static class Eycc
    {
        internal const string Ae = "new";
    }
    internal static class Eyd
    {
        internal static readonly int[] Y = new int[0];
    }
    internal static class Eymx
    {
        internal static Func<object, object, object, object> A { get; set; }
    }
    internal static class Ezuv
    {
        internal const int Oe = 3;
    }
}

namespace Tool.Models
{
    internal static class Eoc
    {
        internal static bool L { get; set; } = true;
    }
    internal static class Eoqs
    {
        internal const int I = 1;
    }
}
