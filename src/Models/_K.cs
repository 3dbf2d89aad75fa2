using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    internal static class Kak
    {
        internal const char H = '\r';
    }
    internal static class Kazk
    {
        internal const int I = 4;
    }
    internal static class Kbk
    {
        internal const string S = "$2";
    }
    internal static class Kcr
    {
        internal static int A { get; set; }
    }
    internal static class Kdjr
    {
        internal const string Z = "{0}:{1}";
    }
    internal static class Kdu
    {
        internal const string Qn = "{0}/fbz.dat";
    }
    internal static class Kepf
    {
        internal static readonly int[] F = new int[0];
    }
    internal static class Kfa
    {
        internal const string J = "\t";
    }
    internal static class Kfcw
    {
        internal const string Y = "\u200B";
    }
    internal static class Kfk
    {
        internal const string J = ",";
    }
    internal static class Kggeg
    {
        internal const string A = "#";
    }
    internal static class Kgm
    {
        internal const string Ax = "{0},{1}";
    }
    internal static class Kgq
    {
        internal const string P8 = @"^\s*\.?([a-z0-9]+)\s*$";
    }
    internal static class Kgsn
    {
        internal const string Ag = "offline";
    }
    internal static class Kiuh
    {
        internal static char[] F { get; set; } = new char[0];
    }
    internal static class Kkec
    {
        internal const string M2 = "*.facebook.net";
    }
    internal static class Klkb
    {
        internal static bool D { get; set; }
    }
    internal static class Klub
    {
        internal const char Wv = '0';
    }
    internal static class Koo
    {
        internal static readonly int[] M = new int[0];
    }
    internal static class Kpf
    {
        internal const string O7 = "_xs";
    }
    internal static class Kpgq
    {
        internal const string F = "href";
    }
    internal static class Kpu
    {
        internal const string Sw = " \t\r\n\"'()<>,;=";
    }
    internal static class Kral
    {
        internal const string Fx = "Line {0} is not a valid URL: {1}";
    }
    internal static class Krid
    {
        internal const string T7 = "{0}{1}";
    }
    internal static class Krkm
    {
        internal const string J = "<head";
    }
    internal static class Ktgx
    {
        internal const string I5 = "\"'`";
    }
    internal static class Ktz
    {
        internal const string C = "https://";
    }
    internal static class Ku
    {
        internal const string Uk = ".html";
        internal static readonly string Uq = string.Join(Swk.A.ToString(), new[] { ".jpg", ".jpeg", ".png", ".gif", ".webp", ".bmp", ".svg", ".ico" });
    }
    internal static class Kuk
    {
        internal const string Z = "{0}/{1}";
    }
    internal static class Kuxl
    {
        internal const string L = "height";
    }
    internal static class Kvjp
    {
        internal const char Gc = '"';
    }
    internal static class Kxdj
    {
        internal const string R = "\r\n";
    }
    internal static class Kxsq
    {
        internal const string Nw = "-";
    }
    internal static class Kxxx
    {
        internal const string Sm = "<span>{0}</span>";
    }
    internal static class Kzur
    {
        internal const string M = "\"";
    }
}

namespace Tool.Models
{
    internal static class Kfj
    {
        internal static bool Q { get; set; } = true;
    }
    internal static class Kvs
    {
        internal static string[] A8 { get; set; } = new string[0];
    }
    internal static class Kys
    {
        internal static List<Kls> A9 { get; set; } = new List<Kls>();
    }
}
