using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Xeq
    {
        internal const string D5 = "1";
    }

    internal static class Xez
    {
        internal const string D = "Accept-Ranges";
    }

    internal static class Xf
    {
        internal const string Ck = "X";

        internal const string Dh = "2|3|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8";

        internal const string Ge = "8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8|8";

        internal const string Ha = "1";

        internal const string Id = "1|0|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1|1";

        internal const string Le = ".";

        internal const string Nc = "";

        internal const string Rv = "1";
    }

    internal static class Xfu
    {
        internal const string T = "<title>";
    }

    internal static class Xgfwg
    {
        internal static readonly int[] Y = new int[0];
    }

    internal static class Xgtd
    {
        internal const string Gs = "prerender";
    }

    internal static class Xhql
    {
        internal const string A = "Translation response: {0}";
    }

    internal static class Xhsc
    {
        internal static readonly int[] Hx = new int[0];
    }

    internal static class Xhww
    {
        internal const string Z = "</head>";
    }

    internal static class Xipz
    {
        internal const int Si = 3;
    }

    internal static class Xjq
    {
        internal const string E = "{0}/{1}";
    }

    internal static class Xmv
    {
        internal const string M = "about:blank";
    }

    internal static class Xmwq
    {
        internal const string Ha = "canonical";
    }

    internal static class Xnf
    {
        internal const string Ok = "_";
    }

    internal static class Xnfc
    {
        internal const string D = "行业";
    }

    internal static class Xni
    {
        internal const string Ke = "\n";
    }

    internal static class Xnxp
    {
        internal const string Pq = @"<regex>\s*([\s\S]*?)\s*</regex>";
    }

    internal static class Xpcxv
    {
        internal const char J = '/';
    }

    internal static class Xpnk
    {
        internal const string H = "|";
    }

    internal static class Xpuqt
    {
        internal const string M = "index-gen";
    }

    internal static class Xqkxt
    {
        internal const char Qh = '(';
    }

    internal static class Xree
    {
        internal const string Ma = "{0}/flags/xghp.flag";
    }

    internal static class Xrenj
    {
        internal static readonly int[] S8 = new int[0];
    }

    internal static class Xskt
    {
        internal static char[] X { get; set; } = new char[0];
    }

    internal static class Xuhy
    {
        internal const char N = '0';
    }

    internal static class Xvo
    {
        internal const string Hz = "_xm";
    }

    internal static class Xymlw
    {
        internal static readonly int[] L = new int[0];
    }

    internal static class Xzgnw
    {
        internal const string Dv = "data:text/html;base64";
    }
}

namespace Tool.Models
{
    internal static class Xqgoi
    {
        internal static string[] Rz { get; set; } = new string[0];
    }

    internal static class Xsd
    {
        internal static List<string> Nr { get; set; } = new List<string>();
    }

    internal static class Xwta
    {
        internal static int B { get; set; }
    }
}
