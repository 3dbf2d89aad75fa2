using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Lctu
    {
        internal const string O = "//";
    }
    internal static class Ldrzp
    {
        internal static List<string> V8 { get; set; } = new List<string>();
    }
    internal static class Lepcg
    {
        internal static readonly int[] Ck = new int[0];
    }
    internal static class Lepi
    {
        internal const string U9 = "&quot;";
    }
    internal static class Lkg
    {
        internal const string Ue = "\u200B";
    }
    internal static class Lluc
    {
        internal const string A = "\\\\";
    }
    internal static class Lmgz
    {
        internal const string Jt = "src";
    }
    internal static class Lmur
    {
        internal static List<string> D8 { get; set; } = new List<string>();
    }
    internal static class Lnzw
    {
        internal const string Ip = "{0}{1}";
    }
    internal static class Lpam
    {
        internal static readonly int[] G0 = new int[0];
    }
    internal static class Lpgv
    {
        internal const char Lp = '\\';
    }
    internal static class Lpmx
    {
        internal static readonly int[] Kh = new int[0];
    }
    internal static class Lryj
    {
        internal const char V2 = '(';
    }
    internal static class Ltlj
    {
        internal const string P4 = "content";
    }
    internal static class Luu
    {
        internal const string Tf = "a";
    }
    internal static class Lwgz
    {
        internal static char[] J { get; set; } = new char[0];
    }
    internal static class Lwlpg
    {
        internal static readonly int[] C = new int[0];
    }
    internal static class Lwmg
    {
        internal static readonly int[] Ew = new int[0];
    }
    internal static class Lwnc
    {
        internal const string Vw = "[";
    }
    internal static class Lyiq
    {
        internal const string Ee = "svg";
    }
}

namespace Tool.Models
{
    internal static class Lix
    {
        internal static bool A15 { get; set; } = true;
    }
    internal static class Lyzy
    {
        internal static bool P6 { get; set; } = true;
    }
}
