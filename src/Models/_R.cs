using DwrUtility.Agorithm;
using Tool.Models;

namespace Tool.Common
{
    internal static class Rawt
    {
        internal const string Wq = "<";
    }
    internal static class Rbf
    {
        internal const char H = '?';
    }
    internal static class Rdmm
    {
        internal const string E = "{0}{1}{2}";
    }
    internal static class Resources
    {
        internal const string ExcUrlMatch = "// Links that are left as they are\r\n#\r\njavascript:;\r\njavascript:void(0)\r\njavascript:void(0);\r\nabout:blank";
        internal const string ExcUrlPre = "// Link prefixes that are left as they are\r\njavascript:\r\nmailto:\r\ntel:\r\nsms:\r\ndata:\r\nabout:\r\nblob:";
    }
    internal static class Rfn
    {
        internal const string Ke = "[{0}]";
    }
    internal static class Rfvp
    {
        internal static readonly int[] L = new int[0];
    }
    internal static class Rhcv
    {
        internal const string Jc = "keywords";
    }
    internal static class Rhkf
    {
        internal const string Rs = "amphtml";
    }
    internal static class Rhni
    {
        internal static readonly int[] H = new int[0];
    }
    internal static class Rjav
    {
        internal static string[] F { get; set; } = new string[0];
    }
    internal static class Ro
    {
        internal const string Af = "content";
        internal const string Do = @"[\r\n\t]";
        internal const string Dp = @"https?://[^\s<>""'\[\]]+";
        internal static string Dt { get; set; } = "http://127.0.0.1:5380/ts";
        internal const string Ed = "appid";
        internal const string El = "from";
        internal const string Gf = @"@\]\][\s\S]*?\[\[@";
        internal const string Hm = "[-~]{2,}";
        internal const string Il = @"(?<=@\]\])[\s\S]*?(?=\[\[@)";
        internal const string Iq = "meta";
        internal const string Js = "sign";
        internal const string Mh = "to";
        internal const string Nq = "name";
        internal const string Ou = "@]]";
        internal const string Pe = "";
        internal const string Pv = @"<script\b[\s\S]*?</script\s*>|<style\b[\s\S]*?</style\s*>|<!--[\s\S]*?-->";
        internal const string Rm = "q";
        internal const string Rp = "[[@";
        internal const string Se = @"[\x00-\x08\x0B\x0C\x0E-\x1F\x7F]";
        internal const string Sn = @"[?&]url=";
        internal const string To = "keywords";
        internal const string Uk = "salt";
        internal const string Ut = "&#?[a-zA-Z0-9]+;";
        internal const string Vk = "</p>";
        internal const string Wa = @"<[^>]+>";
        internal const string Wd = "description";
        internal const string Xe = "Translation";
        internal const string Xk = "A pattern in the list is not a valid regular expression, so the list is not used.";
    }
    internal static class Roi
    {
        internal const string T9 = "$2";
    }
    internal static class Rop
    {
        internal const string W = "fra";
    }
    internal static class Rpau
    {
        internal const string Y1 = "&amp;";
    }
    internal static class Ruar
    {
        internal const string R3 = "zh-CN";
    }
    internal static class Ruhx
    {
        internal static PositionLeftMatchStopBiz A(Dcy dy, Lte le)
        {
            return LeftSeparatorMatchers.Get(dy, le);
        }
    }
    internal static class Rvyf
    {
        internal const char Xt = '?';
    }
    internal static class Rxi
    {
        internal const string V4 = "{code}";
    }
    internal static class Rybnn
    {
        internal static readonly int[] Ys = new int[0];
    }
    internal static class Ryde
    {
        internal static readonly int[] U = new int[0];
    }
}
