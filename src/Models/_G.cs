using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Gbns
    {
        internal static readonly int[] F = new int[0];
    }
    internal static class Gctdy
    {
        internal const string Q = "{0}{1}{2}";
    }
    internal static class Gefcx
    {
        internal const char P = '#';
    }
    internal static class Gehvx
    {
        internal const string Ao = "style";
    }
    internal static class Gfm
    {
        internal const string N = "ios";
    }
    internal static class Gfmor
    {
        internal static List<string> T { get; set; } = new List<string>();
    }
    internal static class Gfo
    {
        internal const string I9 = "{0}{1}{2}";
    }
    internal static class Ggzow
    {
        internal static readonly int[] D2 = new int[0];
    }
    internal static class Gkh
    {
        internal const string O8 = "\\";
    }
    internal static class Gmhe
    {
        internal const string Bz = "debugger";
    }
    internal static class Gncg
    {
        internal const string Xc = "{1}{0}_{2}{3}";
    }
    internal static class Go
    {
        internal const string Ut = "HH:mm:ss";
    }
    internal static class Goo
    {
        internal const string C7 = "{";
    }
    internal static class Gpom
    {
        internal const char N = '(';
    }
    internal static class Gpr
    {
        internal const char Y = '\n';
    }
    internal static class Gpy
    {
        internal const string G = "/";
    }
    internal static class Gqi
    {
        internal static readonly int[] F = new int[0];
    }
    internal static class Grou
    {
        internal const string Ph = "?#";
    }
    internal static class Gs
    {
        internal static string[] GetGs { get; set; }
    }
    internal static class Gsfp
    {
        internal const char Iq = '_';
    }
    internal static class Guqe
    {
        internal const string Q = "lzh";
    }
    internal static class Gv
    {
        internal static bool A19 { get; set; }
        internal static int? A20 { get; set; }
        internal static bool C { get; set; }
        internal static bool E { get; set; }
    }
    internal static class Gwco
    {
        internal const string Zn = ",.;:!?\"'`()[]{}<>|/\\，。；：！？、“”‘’（）【】《》";
    }
    internal static class Gxf
    {
        internal const string E = "article, article *";
    }
    internal static class Gxqd
    {
        internal const string E = "style";
    }
    internal static class Gyee
    {
        internal static readonly int[] Mt = new int[0];
    }
    internal static class Gzim
    {
        internal const string Z = ".{0}";
    }
}
