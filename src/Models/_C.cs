using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Cbag
    {
        internal static readonly int[] Q = new int[0];
    }
    internal static class Cbbc
    {
        internal const string P = "name";
    }
    internal static class Cddw
    {
        internal const string Sy = "id";
    }
    internal static class Cdhlw
    {
        internal static readonly int[] F = new int[0];
    }
    internal static class Cenp
    {
        internal static readonly int[] P = new int[0];
    }
    internal static class Ceqm
    {
        internal const string Tx = @"<header(?:\s+key\s*=\s*[""']([^""']*)[""'])?\s*>([\s\S]*?)</header\s*>";
    }
    internal static class Cfob
    {
        internal const string X = "{0}";
    }
    internal static class Cftz
    {
        internal static string M7 { get; set; } = string.Empty;
    }
    internal static class Cgcj
    {
        internal const string S = "shortlink";
    }
    internal static class Cgryb
    {
        internal const string Y = "";
    }
    internal static class Chbi
    {
        internal const string P = "\n";
    }
    internal static class Chel
    {
        internal const string O = "http://{0}";
    }
    internal static class Ciflb
    {
        internal static readonly int[] F0 = new int[0];
    }
    internal static class Cjaz
    {
        internal const string J8 = "*.gstatic.com";
    }
    internal static class Cjlg
    {
        internal const string Jq = "src";
    }
    internal static class Cjzu
    {
        internal const string Rt = "_";
    }
    internal static class Ck
    {
        internal const string Bn = "Renaming ";
        internal const string Ds = " names, group ";
    }
    internal static class Cnek
    {
        internal const string F = "{1}{0}";
    }
    internal static class Conf
    {
        internal static long Ts { get; set; }
    }
    internal static class Cons
    {
        internal static object Em(object a, object b, object c)
        {
            return null;
        }
    }
    internal static class Cotq
    {
        internal const string U5 = "{0}{1}{2}";
    }
    internal static class Crwys
    {
        internal static List<string> G { get; set; }
    }
    internal static class Csrv
    {
        internal const string Bw = "&amp;";
    }
    internal static class Csz
    {
        internal static int[] Z1()
        {
            return new int[0];
        }

        internal static int[] Z2()
        {
            return new int[0];
        }
    }
    internal static class Ctd
    {
        internal const string Dd = "use";
    }
    internal static class Cttji
    {
        internal const string U = "<dir";
    }
    internal static class Cusw
    {
        internal const string Z = "Japanese";
    }
    internal static class Cusy
    {
        internal const string As = "Could not copy {0}";
    }
    internal static class Cweuj
    {
        internal static readonly int[] Y = new int[0];
    }
    internal static class Cxsk
    {
        internal static readonly int[] Fs = new int[0];
    }
}

namespace Tool.Models
{
    internal static class Cejt
    {
        internal static List<string> F2 { get; set; }
    }
    internal static class Ckqc
    {
        internal static List<string> U { get; set; }
    }
}
