namespace Tool.Common
{
    internal static class Pazh
    {
        internal static string C()
        {
            return TargetUrlPlaceholder.Grd();
        }
    }
    internal static class Pcm
    {
        internal const string W = "URL(";
    }
    internal static class Pfgp
    {
        internal static readonly string N = string.Join(Seenn.Ix.ToString(), new[] { "span", "i", "b", "em", "small", "strong", "div", "section" });
    }
    internal static class Pfoq
    {
        internal const string Wg = "http://localhost/";
    }
    internal static class Pfue
    {
        internal const string Dj = "div, footer, p, section";
    }
    internal static class Pggss
    {
        internal static string[] Xo { get; set; } = new string[0];
    }
    internal static class Pgxx
    {
        internal const string W = "class=\"{0}\"";
    }
    internal static class Pine
    {
        internal static readonly int[] U = new int[0];
    }
    internal static class Pip
    {
        internal const char V4 = '\'';
    }
    internal static class Pjqu
    {
        internal const string Fk = "{0}{1}";
    }
    internal static class Pjxl
    {
        internal const string X = @"^https?:\\/\\/[^\s""'<>()]+";
    }
    internal static class Pkp
    {
        internal const string W = "{0}/jlt.dat";
    }
    internal static class Pktds
    {
        internal const string Q = "textarea";
    }
    internal static class Plmo
    {
        internal static readonly int[] Mm = new int[0];
    }
    internal static class Plso
    {
        internal const string F = "{0}{1}";
    }
    internal static class Pmcm
    {
        internal const string W = "html";
    }
    internal static class Pokr
    {
        internal const string A = "en";
    }
    internal static class Ppss
    {
        internal const string Ah = "Classical Chinese";
    }
    internal static class Psta
    {
        internal static long A { get; set; }
    }
    internal static class Puif
    {
        internal const string C = "http://";
    }
    internal static class Pusr
    {
        internal const string Vv = "href";
    }
    internal static class Puv
    {
        internal const string I = "description";
    }
    internal static class Pvu
    {
        internal const string Mq = "{0}/index.html";
    }
    internal static class Pwdo
    {
        internal const char Bn = '\r';
    }
    internal static class Pwuh
    {
        internal const string Xn = "{0}/{1}_{2}";
    }
    internal static class Pxih
    {
        internal const string C = "icon";
    }
    internal static class Pycg
    {
        internal const string A5 = "/\\\"'?#<>) \t\r\n,;&";
    }
    internal static class Pyu
    {
        internal static readonly int[] Zu = new int[0];
    }
    internal static class Pzv
    {
        internal const string Um = @"<body\b[^>]*>";
    }
}

namespace Tool.Models
{
    internal static class Pezbv
    {
        internal static string T0 { get; set; }
    }
    internal static class Phjm
    {
        internal static string[] Gt { get; set; } = new string[0];
    }
}
