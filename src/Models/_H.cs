using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Hask
    {
        internal static readonly int[] Dm = new int[0];
    }
    internal static class Hbkke
    {
        internal static string[] J { get; set; }
    }
    internal static class Hbm
    {
        internal const string Q = "*.googletagmanager.com";
    }
    internal static class Hhpk
    {
        internal const string N = @"(?<![-\w])height\s*:\s*([0-9]*\.?[0-9]+)";
    }
    internal static class Hjko
    {
        internal const char T = '?';
    }
    internal static class Hl
    {
        internal const string P = "class=";
    }
    internal static class Hlng
    {
        internal const char Gr = ';';
    }
    internal static class Hmmll
    {
        internal static readonly int[] I = new int[0];
    }
    internal static class Hmw
    {
        internal static string Vg()
        {
            return typeof(Hmw).Assembly.GetName().Version.ToString();
        }
    }
    internal static class Hpl
    {
        internal const string G = "text/plain; charset=utf-8";
    }
    internal static class Hpw
    {
        internal const char X = '\\';
    }
    internal static class Hqaja
    {
        internal const string Tj = ".plist";
    }
    internal static class Hqbw
    {
        internal const string El = "preconnect";
    }
    internal static class Hqg
    {
        internal const string Qd = "api/activate";
    }
    internal static class Hqib
    {
        internal const string L = "data-{0}=\"{1}\"";
    }
    internal static class Hrnyl
    {
        internal const string D = "index";
    }
    internal static class Hsm
    {
        internal static readonly int[] F = new int[0];
    }
    internal static class Hsn
    {
        internal const string O = "*.cloudflare.com";
    }
    internal static class Hsob
    {
        internal static readonly int[] W = new int[0];
    }
    internal static class Htr
    {
        internal const string Ka = "\\\"";
    }
    internal static class Hts
    {
        internal const string R = @"^[^\s""'<>()]+";
    }
    internal static class Htsx
    {
        internal const char O = '>';
    }
    internal static class Hulu
    {
        internal const char I = ' ';
    }
    internal static class Husc
    {
        internal const string E = "https%3A%2F%2F";
    }
    internal static class Huvz
    {
        internal const char N = ':';
    }
    internal static class Hveb
    {
        internal const string N7 = "<p>{0}</p>";
    }
    internal static class Hyhri
    {
        internal const string O0 = "&";
    }
    internal static class Hyki
    {
        internal const char Su = ',';
    }
    internal static class Hzmn
    {
        internal static readonly int[] X = new int[0];
    }
    internal static class Hzw
    {
        internal static bool F { get; set; } = true;
    }
}

namespace Tool.Models
{
    internal static class Htjbm
    {
        internal static List<string> P { get; set; }
    }
    internal static class Hwuh
    {
        internal const string N0 = "\n";
    }
}
