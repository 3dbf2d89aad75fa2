using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Oad
    {
        internal const string R = "{0}";
    }
    internal static class Oaj
    {
        internal const string Rr = "*.qq.com";
    }
    internal static class Obih
    {
        internal const string Z = "document";
    }
    internal static class Ocg
    {
        internal static readonly int[] F6 = new int[0];
    }
    internal static class Oed
    {
        internal const string H = ".ipa";
    }
    internal static class Oedm
    {
        internal const char R = 'n';
    }
    internal static class Oetwu
    {
        internal const string K = "link";
    }
    internal static class Oewm
    {
        internal static readonly int[] B = new int[0];
    }
    internal static class Ogzbb
    {
        internal static readonly int[] P = new int[0];
    }
    internal static class Oig
    {
        internal const string N3 = "Checked the files downloaded before.";
    }
    internal static class Ojkv
    {
        internal static readonly int[] S = new int[0];
    }
    internal static class Ojqm
    {
        internal const char O = ' ';
    }
    internal static class Ojvn
    {
        internal const string Dv = "_xl";
    }
    internal static class Okji
    {
        internal const string Y3 = "{0}/zhez.dat";
    }
    internal static class Okl
    {
        internal const string S = "head";
    }
    internal static class Old
    {
        internal const string E5 = "*.{0}";
    }
    internal static class Ollc
    {
        internal const string F = "?";
    }
    internal static class Omzrr
    {
        internal static string[] U { get; set; } = new string[0];
    }
    internal static class Onno
    {
        internal static readonly int[] Td = new int[0];
    }
    internal static class Onqp
    {
        internal const string Uy = "*.jsdelivr.net";
    }
    internal static class Orxpu
    {
        internal const char Pl = '=';
    }
    internal static class Osn
    {
        internal const char Tx = ' ';
    }
    internal static class Ostb
    {
        internal const string I = "html";
    }
    internal static class Otat
    {
        internal const string O = "{0}</{1}>";
    }
    internal static class Ouk
    {
        internal const string Q = @"^/[^\s""'<>()]+";
    }
    internal static class Oulf
    {
        internal const string S = ",";
    }
    internal static class Ovbr
    {
        internal const string C = "width";
    }
    internal static class Ovus
    {
        internal const string X = "{0}{1}";
    }
    internal static class Oxak
    {
        internal const string Kk = "xlink:href";
    }
    internal static class Oxh
    {
        internal const string C = "{0:X2}";
    }
    internal static class Oxmj
    {
        internal static char[] Sl { get; set; } = new char[0];
    }
    internal static class Oxq
    {
        internal static readonly int[] L5 = new int[0];
    }
    internal static class Oxza
    {
        internal static List<string> Vj { get; set; } = new List<string>();
    }
    internal static class Oyeb
    {
        internal const string Jr = "script";
    }
    internal static class Oysg
    {
        internal const string Ys = "_s";
    }
    internal static class Oysif
    {
        internal const string B = "./";
    }
    internal static class Oytaj
    {
        internal const int Ki = 1000;
    }
    internal static class Ozjr
    {
        internal const string L7 = "{0}";
    }
}

namespace Tool.Models
{
    internal static class Oyuiz
    {
        internal const int Ht = 1;
    }
}
