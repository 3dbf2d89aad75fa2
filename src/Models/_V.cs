using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Vasu
    {
        internal const string G7 = "bottom";
    }

    internal static class Vbqi
    {
        internal const string N = "script";
    }

    internal static class Vdu
    {
        internal const char D = '|';
    }

    internal static class Ver
    {
        internal const char K = '\n';
    }

    internal static class Vex
    {
        internal const string Ae = "Traditional Chinese";

        internal const string Ap = "vie";

        internal const string Bf = "dan";

        internal const string Cn = "Greek";

        internal const string Dj = "it";

        internal const string Dm = "slo";

        internal const string Dp = "pt";

        internal const string Dz = "th";

        internal const string Ew = "Japanese";

        internal const string Ez = "auto";

        internal const string Gk = "Estonian";

        internal const string Gl = "Russian";

        internal const string Gm = "est";

        internal const string Gs = @"\bfunction\b";

        internal const string Ic = "Polish";

        internal const string Is = "Danish";

        internal const string Iv = "de";

        internal const string Jb = "zh";

        internal const string Jm = "Portuguese";

        internal const string Jn = "Hungarian";

        internal const string Jq = "English";

        internal const string Jv = @"<a\b[^>]*>";

        internal const string Kc = "kor";

        internal const string Kk = "Spanish";

        internal const string Km = "Swedish";

        internal const string Kt = "Vietnamese";

        internal const string Lg = "cht";

        internal const string Ll = "bul";

        internal const string Ls = "nl";

        internal const string Lv = "Dutch";

        internal const string Mr = "ru";

        internal const string Mu = "{0}/";

        internal const string Ny = "\\u0026quot;";

        internal const string Nz = "hu";

        internal const string Qj = "Content-Type";

        internal const string Qw = "en";

        internal const string Qy = "Auto detect";

        internal const string Rs = "spa";

        internal const string Rx = "French";

        internal const string Sa = "rom";

        internal const string Sd = "fin";

        internal const string Sf = "Chinese";

        internal const string Sp = "jp";

        internal const string Ub = @"<img\b[^>]*>";

        internal const string Uc = "swe";

        internal const string Uh = "Romanian";

        internal const string Ur = "ara";

        internal const string Us = "cs";

        internal const string Ut = "<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\">\r\n<meta http-equiv=\"refresh\" content=\"0; url={0}\">\r\n<title></title>\r\n</head>\r\n<body>\r\n<a href=\"{0}\">{0}</a>\r\n</body>\r\n</html>";

        internal const string Va = "Slovenian";

        internal const string Vk = "javascript:";

        internal const string We = "{0}/*";

        internal const string Wj = "fra";

        internal const string Wp = "X-File-Path";

        internal const string Wx = "Finnish";

        internal const string Xf = "Korean";

        internal const string Xi = "Thai";

        internal const string Xp = "Bulgarian";

        internal const string Xu = "{0}/index-gen.html";

        internal const string Xv = "pl";

        internal const string Yc = "German";

        internal const string Yh = "Czech";

        internal const string Yj = "Arabic";

        internal const string Yr = "Italian";

        internal const string Ys = "el";

        internal const string Zs = "*{0}*";
    }

    internal static class Ves
    {
        internal static string A1 { get; set; }

        internal static string A2 { get; set; }

        internal static string[] Vks { get; set; }
    }

    internal static class Vflw
    {
        internal const string H7 = @"^https?:/+";
    }

    internal static class Vfv
    {
        internal const char X4 = '\n';
    }

    internal static class Vga
    {
        internal const string H = "_";
    }

    internal static class Vief
    {
        internal const string S = "http%3A%2F%2F";
    }

    internal static class Viuw
    {
        internal static readonly int[] N = new int[0];
    }

    internal static class Vjf
    {
        internal const string L = @"<status>\s*(\d+)\s*</status>";
    }

    internal static class Vjg
    {
        internal const string R = "//";
    }

    internal static class Vjxc
    {
        internal const string I = "href";
    }

    internal static class Vjxv
    {
        internal const string S = "<body>";
    }

    internal static class Vkk
    {
        internal static readonly int[] Wc = new int[0];
    }

    internal static class Vkn
    {
        internal const string Bd = "</body>";
    }

    internal static class Vkui
    {
        internal const string P = "*.googleapis.com";
    }

    internal static class Vlu
    {
        internal const string Tr = "href";
    }

    internal static class Vlzx
    {
        internal static readonly int[] Hd = new int[0];
    }

    internal static class Vms
    {
        internal const string Dx = "src";

        internal const string Fs = "script";

        internal const string Wz = "link";
    }

    internal static class Vmwc
    {
        internal static List<string> Y { get; set; } = new List<string>();
    }

    internal static class Vnel
    {
        internal static readonly int[] S4 = new int[0];
    }

    internal static class Vnmvj
    {
        internal static readonly int[] It = new int[0];
    }

    internal static class Vno
    {
        internal static HashSet<string> D5 { get; set; } = new HashSet<string>();
    }

    internal static class Vop
    {
        internal const string R = "ja";
    }

    internal static class Vory
    {
        internal const string L = "_l";
    }

    internal static class Vrbil
    {
        internal static string[] Tj { get; set; } = new string[0];
    }

    internal static class Vtip
    {
        internal const string T9 = "rel";
    }

    internal static class Vtqz
    {
        internal static readonly int[] Ds = new int[0];
    }

    internal static class Vts
    {
        internal static List<int> Y { get; set; }
    }

    internal static class Vvsi
    {
        internal const string X9 = "{0}{1}";
    }

    internal static class Vvsm
    {
        internal const int N = 1;
    }

    internal static class Vxiz
    {
        internal static char[] B { get; set; } = new char[0];
    }

    internal static class Vydde
    {
        internal const string Hx = "Location";
    }
}

namespace Tool.Models
{
    internal static class Vzk
    {
        internal static string[] H7 { get; set; } = new string[0];
    }
}
