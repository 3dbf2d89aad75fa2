using Tool.Models;
namespace Tool.Common
{
    internal static class Qarr
    {
        internal const string V = "\n";
    }
    internal static class Qauv
    {
        internal static string[] Rn { get; set; } = new string[0];
    }
    internal static class Qbhn
    {
        internal const string G = "a[href]";
    }
    internal static class Qca
    {
        internal const string U = "?";
    }
    internal static class Qcoos
    {
        internal const string Ag = ".php";
    }
    internal static class Qcuj
    {
        internal const string H = ".";
    }
    internal static class Qdom
    {
        internal const string Qm = "\\{0}";
    }
    internal static class Qgkh
    {
        internal const string Pg = "http://www.w3.org/2000/svg";
    }
    internal static class Qhmt
    {
        internal const string L = "prefetch";
    }
    internal static class Qho
    {
        internal const string D = "$1";
    }
    internal static class Qjf
    {
        internal static readonly int[] Qr = new int[0];
    }
    internal static class Qk
    {
        internal const string Ar = "other";
        internal static readonly string Bc = string.Join(Swk.A.ToString(), new[] { "http://127.0.0.1:", "/?url=", "" });
        internal const string Bi = "download";
        internal const string Cu = "each";
        internal const string Ed = "file";
        internal const string Ee = "page";
        internal const string Eh = "all";
        internal const string Fl = "js";
        internal const string He = "html";
        internal const string Hs = "host";
        internal const string Jg = "text/html";
        internal const string Pa = "img";
        internal const string Py = "web";
        internal const string Rx = "font";
        internal const string So = "index-gen.html";
        internal const string Yh = "media";
        internal const string Yo = "css";
    }
    internal static class Qkih
    {
        internal const string I = "index.html";
    }
    internal static class Qlfm
    {
        internal static readonly int[] Fp = new int[0];
    }
    internal static class Qop
    {
        internal const string W = "http://";
    }
    internal static class Qqyv
    {
        internal const string W = "©";
    }
    internal static class Qrig
    {
        internal const string U3 = "/{0}";
    }
    internal static class Quu
    {
        internal const string A = "\n{0}\n";
    }
    internal static class Quy
    {
        internal const string Y = "abcdefghijklmnopqrstuvwxyz";
    }
    internal static class Qvfk
    {
        internal const string Rm = "xmlns";
    }
    internal static class Qvwo
    {
        internal const string Fk = "viewBox";
    }
    internal static class Qyd
    {
        internal static readonly int[] J = new int[0];
    }
    internal static class Qygv
    {
        internal const string Iu = "title";
    }
    internal static class Qywj
    {
        internal const string Or = "*";
    }
    internal static class Qzw
    {
        internal const string G5 = "*.bdstatic.com";
    }
}
