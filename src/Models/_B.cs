using System;

namespace Tool.Common
{
    internal static class Baf
    {
        internal const string He = "N";
    }
    internal static class Bao
    {
        internal const string N = @"^http:(?!//)[\\/]*";
    }
    internal static class Bcr
    {
        internal const string D4 = "Indonesian";
    }
    internal static class Bdop
    {
        internal const char M = '*';
    }
    internal static class Bef
    {
        internal static readonly int[] Dc = new int[0];
    }
    internal static class Bfao
    {
        internal const string J = "\\/\\/";
    }
    internal static class Bfwf
    {
        internal static readonly int[] V = new int[0];
    }
    internal static class Bgas
    {
        internal const string J = "%2F%2F";
    }
    internal static class Bgqb
    {
        internal const string Z = "\r\n";
    }
    internal static class Bhdk
    {
        internal static string Dk { get; set; } = string.Empty;
    }
    internal static class Bhex
    {
        internal const string R2 = "shortcut icon";
    }
    internal static class Bhmf
    {
        internal const string P = "class";
    }
    internal static class Bhpp
    {
        internal const char Yh = '\n';
    }
    internal static class Bhz
    {
        internal const char S = '\n';
    }
    internal static class Bim
    {
        internal const string W = @"^(?:https?:)?//[^\s""'<>()]+";
    }
    internal static class Bjdm
    {
        internal const string Oi = "/";
    }
    internal static class Bjuu
    {
        internal static Func<bool> C { get; set; } = () => true;
    }
    internal static class Bk
    {
        internal const string U = "\"";
    }
    internal static class Blim
    {
        internal static readonly int[] U = new int[0];
    }
    internal static class Blwm
    {
        internal const string So = "a";
    }
    internal static class Bmql
    {
        internal const string G = "#";
    }
    internal static class Bmx
    {
        internal static readonly int[] L = new int[0];
    }
    internal static class Bnif
    {
        internal static bool Dq { get; set; }
    }
    internal static class Bnxu
    {
        internal static readonly int[] E = new int[0];
    }
    internal static class Bnzwo
    {
        internal const string C = "class";
    }
    internal static class Boqw
    {
        internal const string V = "http:\\/\\/";
    }
    internal static class Btrp
    {
        internal const string Z = "*.googleapis.com";
    }
    internal static class Burle
    {
        internal const int L = 50000;
    }
    internal static class Bvd
    {
        internal const string Fj = "Classical Chinese";
    }
    internal static class Bwe
    {
        internal const string Y = "{0}/{1}_{2}";
    }
    internal static class Bwrm
    {
        internal static readonly int[] C7 = new int[0];
    }
    internal static class Byrwh
    {
        internal const string I = "{0}{1}{2}";
    }
}

namespace Tool.Models
{
    internal static class Bbi
    {
        internal static int A { get; set; }
    }
}
