using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Jaucu
    {
        internal const string Os = "data-index";
    }
    internal static class Jcbe
    {
        internal const string L0 = "*";
    }
    internal static class Jckn
    {
        internal static List<string> T { get; set; }
    }
    internal static class Jdng
    {
        internal const string Ur = "{0}{1}{2}{3}";
    }
    internal static class Jdthn
    {
        internal static readonly int[] J = new int[0];
    }
    internal static class Jebme
    {
        internal const char L0 = '?';
    }
    internal static class Jfj
    {
        internal const string Y5 = "_";
    }
    internal static class Jipk
    {
        internal static readonly char[] Q = { '.', ',', ';', ':' };
    }
    internal static class Jjg
    {
        internal static string A()
        {
            return Cof.A;
        }
    }
    internal static class Jkn
    {
        internal const string V = @"^\.{1,2}/[^\s""'<>()]+";
    }
    internal static class Jmwv
    {
        internal const string K = "alt";
    }
    internal static class Jnca
    {
        internal const string Zd = ", ";
    }
    internal static class Jnx
    {
        internal const string X = "1";
    }
    internal static class Joo
    {
        internal const string K4 = "N";
    }
    internal static class Jqbxs
    {
        internal const char F = '\'';
    }
    internal static class Jqj
    {
        internal const string C = "\\";
    }
    internal static class Jsxr
    {
        internal const string H = "&#?[a-zA-Z0-9]+;";
    }
    internal static class Jtt
    {
        internal const string G = "|";
    }
    internal static class Jttzo
    {
        internal const string W = "&lt;";
    }
    internal static class Jurw
    {
        internal const char C = '"';
    }
    internal static class Juwz
    {
        internal const char I = '9';
    }
    internal static class Jvc
    {
        internal const string Sz = "</body>";
    }
    internal static class Jwhya
    {
        internal static readonly int[] Om = new int[0];
    }
    internal static class Jwm
    {
        internal const string Z = "^http/*";
    }
    internal static class Jxkh
    {
        internal const string Zl = "{0}{1}";
    }
    internal static class Jxkk
    {
        internal const string B1 = "en";
    }
    internal static class Jztc
    {
        internal const string Yg = ", location.href";
    }
}

namespace Tool.Models
{
    internal static class Jnh
    {
        internal static string[] N7 { get; set; } = new string[0];
    }
    internal static class Jpqc
    {
        internal const string Yz = @"(?i)^(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9-]+(?::\d{1,5})?$";
    }
}
