using Tool.Models;
namespace Tool.Common
{
    internal static class Nche
    {
        internal static readonly int[] O = new int[0];
    }
    internal static class Ncy
    {
        internal const string Av = "./{0}";
    }
    internal static class Ndje
    {
        internal const string W = "*.51.la";
    }
    internal static class Netp
    {
        internal const string Im = "/";
    }
    internal static class Nfwq
    {
        internal static readonly int[] Wa = new int[0];
    }
    internal static class Ngql
    {
        internal const string D = @"(?m)^[ \t]*([^\s=#\[]+)[ \t]*=[ \t]*(\S+)[ \t]*\r?$";
    }
    internal static class Ngs
    {
        internal static readonly int[] T6 = new int[0];
    }
    internal static class Nhfr
    {
        internal const char Al = '#';
    }
    internal static class Niqt
    {
        internal static char[] R { get; set; } = new char[0];
    }
    internal static class Njcam
    {
        internal const string U = " \t\r\n\"'(=<>,;`";
    }
    internal static class Njhkz
    {
        internal const string Qu = "\\";
    }
    internal static class Nlc
    {
        internal const char H = '\r';
    }
    internal static class Nmba
    {
        internal static readonly int[] Fi = new int[0];
    }
    internal static class Nnqn
    {
        internal const string C = "URL";
    }
    internal static class Nnyi
    {
        internal const string A = "{0}{1}{2}";
    }
    internal static class Nol
    {
        internal const string S = "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}";
    }
    internal static class Nowk
    {
        internal const string U = "{0}{1}";
    }
    internal static class Ns
    {
        internal const int U = 0;
        internal const int I = 1;
        internal const int O = 2;
        internal const int P = 3;
        internal const int E = 4;
        internal const int R = 5;
        internal const int T = 6;
        internal const int W = 7;
        internal const int Q = 8;
    }
    internal static class Nur
    {
        internal const string Pq = "Home";
    }
    internal static class Nv
    {
        internal static int A2 { get; set; }
        internal static string A3 { get; set; }
        internal static int A4 { get; set; }
        internal static bool A5 { get; set; }
    }
    internal static class Nvka
    {
        internal const string Ao = "{0}:{1}";
    }
    internal static class Nwx
    {
        internal const string D = "/";
    }
    internal static class Nxga
    {
        internal const string F = "U6";
    }
    internal static class Nynr
    {
        internal const char Uc = 'e';
    }
    internal static class Nz
    {
        internal const string As = "";
        internal static readonly string Au = string.Join(Swk.A.ToString(), new[] { ".js", ".css", ".json" });
        internal const string Bl = @"https:\/\/";
        internal const string Cg = "//";
        internal const string Eh = "static";
        internal const string Ft = @"\b(?:\d{1,3}\.){3}\d{1,3}\b";
        internal const string Gd = "backup";
        internal static readonly string Gg = string.Join(Swk.A.ToString(), new[] { ".mp4", ".webm", ".ogg", ".mp3", ".wav", ".m4a", ".flv", ".m3u8" });
        internal static readonly string Gh = string.Join(Swk.A.ToString(), new[] { ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".txt", ".csv", ".zip", ".rar", ".7z" });
        internal const string Gw = "";
        internal const string Iw = "";
        internal const string Le = "";
        internal const string Lt = "http";
        internal const string Nk = "";
        internal const string Oh = "";
        internal const string Ok = "local";
        internal static readonly string Oo = string.Join(Swk.A.ToString(), new[] { ".woff", ".woff2", ".ttf", ".otf", ".eot" });
        internal const string Ot = @"http:\/\/";
        internal const string Pd = "";
        internal const string Ph = "";
        internal const string Qx = "";
        internal const string Si = @"<meta\b[^>]*\bname\s*=\s*[""']?(?:generator|[\w-]*site[-_]verification|msvalidate\.01)\b[^>]*>";
        internal const string Sk = "";
        internal const string Sm = "";
        internal const string Tf = "";
        internal const string Uc = @"^<!--\s*\[if\b|<!\[endif\]\s*-->$";
        internal const string Ud = "";
        internal const string Ue = "";
        internal const string Uk = ".txt";
        internal const string Vs = @"\/\/";
        internal const string Vw = "";
        internal const string Wf = "";
        internal const string Wo = "";
        internal const string Wp = @"<!--[\s\S]*?-->";
        internal const string Xc = "";
        internal const string Zb = "";
    }
    internal static class Nzaq
    {
        internal const string T = "modulepreload";
    }
    internal static class Nzkr
    {
        internal const char U2 = ';';
    }
}

namespace Tool.Models
{
    internal static class Nfo
    {
        internal static char[] L { get; set; } = new char[0];
    }
}
