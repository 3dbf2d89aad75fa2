using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Dar
    {
        internal const long K = 1024;
    }
    internal static class Dgq
    {
        internal const string U1 = @"(?m)^[ \t]*(\S+)[ \t]*=>[ \t]*(\S+)[ \t]*\r?$";
    }
    internal static class Dgx
    {
        internal const string Yc = "N3";
    }
    internal static class Dhct
    {
        internal const char Or = '(';
    }
    internal static class Dhz
    {
        internal const string Eb = "index";
    }
    internal static class Dja
    {
        internal static readonly int[] H5 = new int[0];
    }
    internal static class Dkg
    {
        internal const string Qs = "<head";
    }
    internal static class Dkqp
    {
        internal const string S = "{0}/href.txt";
    }
    internal static class Dmcs
    {
        internal const string J9 = "&quot;";
    }
    internal static class Dmku
    {
        internal const string Oy = "<!DOCTYPE html>";
    }
    internal static class Dneo
    {
        internal static readonly int[] K = new int[0];
    }
    internal static class Dnkd
    {
        internal static readonly int[] K5 = new int[0];
    }
    internal static class Dnmn
    {
        internal static readonly int[] Iy = new int[0];
    }
    internal static class Dozt
    {
        internal const string D = "Checking downloaded files...";
    }
    internal static class Dpuk
    {
        internal static readonly int[] F0 = new int[0];
    }
    internal static class Dpur
    {
        internal static readonly int[] M = new int[0];
    }
    internal static class Dpvi
    {
        internal const string S = "img";
    }
    internal static class Dsxj
    {
        internal static readonly int[] Wm = new int[0];
    }
    internal static class Du
    {
        internal const string At = "><td>";
        internal const string Bx = "\" target=\"_blank\">Open</a>";
        internal const string Cc = "<br />";
        internal const string Cx = ", failed: ";
        internal const string Dp = "\" href=\"";
        internal const string Ea = @"[\p{P}\p{S}]+";
        internal const string Ew = "</td><td>";
        internal const string Fm = "{rows}";
        internal const string Fn = "</td><td>";
        internal const string Gs = "Failed";
        internal const string Iu = ".com|.net|.org|.gov|.edu|.co|.ac|.info|.biz|.cn|.hk|.tw|.jp|.kr|.uk|.us|.de|.fr|.ru|.au|.ca|.in|.io|.me|.cc|.tv|.top|.xyz|.vip|.club|.site|.shop|.online";
        internal const string Iw = "/index-gen.html";
        internal const string Jd = ".";
        internal const string Kf = "</td><td>";
        internal const string Kk = "</td><td>";
        internal const string Kt = "<tr";
        internal const string Lr = "Success";
        internal const string Om = @"\r\n|\r|\n";
        internal const string Ou = @"[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}";
        internal const string Qi = "Succeeded: ";
        internal const string Rf = "</a>";
        internal const string Sa = @"<script\b[^>]*>[\s\S]*?</script\s*>";
        internal const string Se = "_MODO__";
        internal const string To = "{summary}";
        internal const string Tt = "<a title=\"";
        internal const string Uf = "</td></tr>";
        internal const string Uu = "</td><td>";
        internal const string Vd = " class=\"fail\"";
        internal const string Wc = "\" target=\"_blank\">";
        internal const string Xd = "__MODO_";
        internal const string Xf = "{title}";
        internal const string Xn = @"^[,.!?;:'""()\-，。！？；：、“”‘’（）]+$";
        internal const string Ya = "<a href=\"";
    }
    internal static class Duee
    {
        internal static readonly int[] J = new int[0];
    }
    internal static class Dxvpy
    {
        internal static char[] A { get; set; } = new char[0];
    }
    internal static class Dxxp
    {
        internal const string L = "alt";
    }
}

namespace Tool.Models
{
    internal static class Doex
    {
        internal const int B = 5;
    }
    internal static class Dudr
    {
        internal static List<string> U9 { get; set; } = new List<string>();
    }
}
