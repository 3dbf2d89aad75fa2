namespace Tool.Common
{
    internal static class Wa
    {
        internal const string Bx = "sites";

        internal const string Ck = "/other/";

        internal const string Df = "mirror";

        internal const string Dh = "/html/";

        internal const string Dn = "batch";

        internal const string Ep = "Nothing was copied.";

        internal const string Me = "/img/";

        internal const string Os = "/css/";

        internal const string Qb = "/js/";

        internal const string Rj = "https://";

        internal const string Uv = "/data/";

        internal const string Xv = "/font/";

        internal const string Yk = "http://";

        internal const string Yp = "/media/";
    }

    internal static class Wasa
    {
        internal static readonly int[] Cg = new int[0];
    }

    internal static class Watm
    {
        internal const string V = @"^[^\s?#]+";
    }

    internal static class Wbz
    {
        internal const string X = "]";
    }

    internal static class Wdwn
    {
        internal const string L = "/";
    }

    internal static class Wex
    {
        internal const string T = "//";
    }

    internal static class Wfsf
    {
        internal const string A = "error {0}: {1}";
    }

    internal static class Whes
    {
        internal static readonly int[] O = new int[0];
    }

    internal static class Wjh
    {
        internal const string Ny = "\n";
    }

    internal static class Wjkh
    {
        internal static char[] On { get; set; } = new char[0];
    }

    internal static class Wlydg
    {
        internal const char Hj = '\r';
    }

    internal static class Wnd
    {
        internal static readonly int[] I6 = new int[0];
    }

    internal static class Wocf
    {
        internal static void Rw()
        {
        }
    }

    internal static class Woqw
    {
        internal static readonly int[] K8 = new int[0];
    }

    internal static class Wpm
    {
        internal static readonly int[] S = new int[0];
    }

    internal static class Wrja
    {
        internal const string Td = "Content-Type";
    }

    internal static class Wtdl
    {
        internal static string[] F { get; set; } = new string[0];
    }

    internal static class Wts
    {
        internal const string P = "\u200B";
    }

    internal static class Wtsk
    {
        internal const string S = " ";
    }

    internal static class Wvk
    {
        internal const char G = '\n';
    }

    internal static class Wvzs
    {
        internal const string D = "{0}\r\n<!-- -->";
    }

    internal static class Wwbd
    {
        internal static readonly int[] Pw = new int[0];
    }

    internal static class Wwhr
    {
        internal const char K9 = ')';
    }

    internal static class Wxtw
    {
        internal const string Us = ">";
    }

    internal static class Wyx
    {
        internal const string X7 = "1";
    }
}
