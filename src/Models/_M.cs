using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Maai
    {
        internal const string Y = "*.doubleclick.net";
    }
    internal static class Mafe
    {
        internal const char Y = '`';
    }
    internal static class Maxl
    {
        internal const string Fj = "*.bootcdn.net";
    }
    internal static class Mayf
    {
        internal const char Ji = '"';
    }
    internal static class Mej
    {
        internal const string C9 = "\"";
    }
    internal static class Mfol
    {
        internal static readonly int[] Q = new int[0];
    }
    internal static class Mggf
    {
        internal const string Q = "*";
    }
    internal static class Mgri
    {
        internal const char Qx = '\n';
    }
    internal static class Mgywp
    {
        internal const string K0 = "dns-prefetch";
    }
    internal static class Mhd
    {
        internal const string N = "\n";
    }
    internal static class Mlic
    {
        internal const string B = "rel";
    }
    internal static class Mlmo
    {
        internal const char Kp = '?';
    }
    internal static class Mmb
    {
        internal const string F = "'";
    }
    internal static class Mmkk
    {
        internal static readonly int[] V5 = new int[0];
    }
    internal static class Mmo
    {
        internal const string N = "alternate";
    }
    internal static class Mnr
    {
        internal const string P = "Content-Type";
    }
    internal static class Mqd
    {
        internal const string N = "{0}{1}{2}{3}";
    }
    internal static class Mst
    {
        internal const string Z = @"^https?://[^\s""'<>()]+";
    }
    internal static class Msw
    {
        internal const string Ox = @"<extension(?:\s+key\s*=\s*[""']([^""']*)[""'])?\s*>([\s\S]*?)</extension\s*>";
    }
    internal static class Mtk
    {
        internal const string W = "{0}";
    }
    internal static class Mun
    {
        internal const string E7 = "&apos;";
    }
    internal static class Mund
    {
        internal const string M = "W1";
    }
    internal static class Mux
    {
        internal const string Na = "首页";
    }
    internal static class Mvgi
    {
        internal const char Vq = ')';
    }
    internal static class Mxma
    {
        internal const string Ci = "E21";
    }
    internal static class Mxst
    {
        internal const string Gi = "%?*:\"<>|";
    }
    internal static class Mzq
    {
        internal const string M = "http//";
    }
    internal static class Mzqb
    {
        internal const string N = "&#39;";
    }
    internal static class Mzy
    {
        internal const string Pk = "&#34;";
    }
    internal static class Mzz
    {
        internal const string J = "_m";
    }
}

namespace Tool.Models
{
    internal static class Mvqa
    {
        internal static bool X { get; set; }
    }
    internal static class Mvy
    {
        internal static List<Kls> Z { get; set; } = new List<Kls>();
    }
}
