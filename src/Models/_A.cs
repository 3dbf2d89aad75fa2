namespace Tool.Common
{
    internal static class Aaxpz
    {
        internal const string Z9 = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n{0}";
    }
    internal static class Abfp
    {
        internal const string Fs = "(?:{0})";
    }
    internal static class Abs
    {
        internal const char L = ',';
    }
    internal static class Acow
    {
        internal const string B = "\\";
    }
    internal static class Adcc
    {
        internal static readonly int[] H = new int[0];
    }
    internal static class Adw
    {
        internal const string E = "yue";
    }
    internal static class Agcvk
    {
        internal const int Sd = 1;
    }
    internal static class Ahzc
    {
        internal const string I4 = "\\/";
    }
    internal static class Ajpz
    {
        internal const int U = 2;
    }
    internal static class Ajrw
    {
        internal const int Yv = 1;
    }
    internal static class Akdo
    {
        internal const string M1 = "/404.html";
    }
    internal static class Algg
    {
        internal const char O = '.';
    }
    internal static class Amkm
    {
        internal const string N6 = "{0}{1}{2}{3}{4}";
    }
    internal static class Amoz
    {
        internal const string H = "http:";
    }
    internal static class Amug
    {
        internal const string Mr = "footer";
    }
    internal static class Aosl
    {
        internal const string K = "bytes";
    }
    internal static class Apqh
    {
        internal const string Yz = "\\/:*?\"<>|";
    }
    internal static class Aqng
    {
        internal const string A7 = @"<device\s*>([\s\S]*?)</device\s*>";
    }
    internal static class Aqnw
    {
        internal static bool X { get; set; }
    }
    internal static class Aqo
    {
        internal static readonly int[] G = new int[0];
    }
    internal static class Aripk
    {
        internal const string Kn = "/svg/{0}.svg";
    }
    internal static class Arrh
    {
        internal const char U2 = '#';
    }
    internal static class Atmd
    {
        internal const string Ux = "{0}{1}{2}{3}/{4}";
    }
    internal static class Avwj
    {
        internal static bool Wg { get; set; }
    }
    internal static class Azsj
    {
        internal const string So = "//iframe|//frame|//object|//embed";
    }
}
