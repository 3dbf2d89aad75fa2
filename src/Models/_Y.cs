namespace Tool.Common
{
    internal static class Yacq
    {
        internal const string F = "//";
    }

    internal static class Yalc
    {
        internal const int Dt = 1;
    }

    internal static class Ydtg
    {
        internal const string G = "{0}/flags/activation.flag";
    }

    internal static class Yejc
    {
        internal static bool Q { get; set; }
    }

    internal static class Yfm
    {
        internal const string D = "inline; filename={0}";
    }

    internal static class Yfog
    {
        internal const string Eo = "{0}/dict/words1.txt";
    }

    internal static class Ygdk
    {
        internal const char C = '/';
    }

    internal static class Ygk
    {
        internal const int Kh = 1;
    }

    internal static class Ygu
    {
        internal const string H = @"^[^\s?#]+?\.(?:html?|php|aspx?|jsp)\b";
    }

    internal static class Yhdi
    {
        internal static readonly int[] X = new int[0];
    }

    internal static class Yjfa
    {
        internal const string L = @"<location>\s*([^<]*?)\s*</location>";
    }

    internal static class Ykyr
    {
        internal const int Ii = 1;
    }

    internal static class Ylh
    {
        internal static string A(string ext)
        {
            string e = (ext ?? string.Empty).Trim().ToLowerInvariant();
            if (e.Length == 0 || e.StartsWith("."))
            {
                return e;
            }
            return "." + e;
        }
    }

    internal static class Yliz
    {
        internal const char U = '/';
    }

    internal static class Ylzc
    {
        internal const char K = '{';
    }

    internal static class Ymlo
    {
        internal const string A = "{0}{1}{2}";
    }

    internal static class Ynam
    {
        internal const string P = "";
    }

    internal static class Ynca
    {
        internal static char[] M { get; set; } = new char[0];
    }

    internal static class Ynea
    {
        internal const string Fn = "http";
    }

    internal static class Yojl
    {
        internal const string Rc = "./";
    }

    internal static class Ypcp
    {
        internal const char Q7 = '@';
    }

    internal static class Ypfp
    {
        internal static readonly int[] U5 = new int[0];
    }

    internal static class Ysbi
    {
        internal const string Ng = "{0}{1}{2}";
    }

    internal static class Yt
    {
        internal const string M = "\"";
    }

    internal static class Yti
    {
        internal const string B = "{0}/{1}";
    }

    internal static class Yue
    {
        internal const string L = "Content-Disposition";
    }

    internal static class Yvmc
    {
        internal const string F = "N";
    }

    internal static class Ywvst
    {
        internal const string G = "disabled";
    }

    internal static class Yxh
    {
        internal const string No = "\\";
    }
}

namespace Tool.Models
{
    internal static class Yixu
    {
        internal static string A7 { get; set; } = string.Empty;
    }

    internal static class Ynae
    {
        internal static string Ad { get; set; }
    }

    internal static class Yvlns
    {
        internal static string Se { get; set; }
    }
}
