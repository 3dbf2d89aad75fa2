using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Saoi
    {
        internal const string G = "_t";
    }

    internal static class Seenn
    {
        internal const char Ix = ',';
    }

    internal static class Sfr
    {
        internal const string S = "preload";
    }

    internal static class Sg
    {
        internal const string Pl = "The licence has expired; the feature stays off.";

        internal const string Ud = "The licence has expired; the log key is not read.";

        internal const string Yq = "The licence could not be verified; the log key is not read.";

        internal const string Ys = "The licence could not be verified; the feature stays off.";
    }

    internal static class Sjd
    {
        internal const string E0 = "<div style=\"display:none\">{0}</div>";
    }

    internal static class Skg
    {
        internal const string Nz = "aria-label";
    }

    internal static class Smit
    {
        internal static string[] I { get; set; } = new string[0];
    }

    internal static class Smktq
    {
        internal static char[] C2 { get; set; } = new char[0];
    }

    internal static class Smvi
    {
        internal const char W5 = '\n';
    }

    internal static class Snv
    {
        internal static bool Yi { get; set; }
    }

    internal static class So
    {
        internal const string Ae = @"^https?://([^/]+\.)?cnzz\.com/";

        internal const string Am = "application/xhtml+xml";

        internal const string Bs = "Pair {0}: the {1} file does not exist.";

        internal const string Bu = "<{0}></{0}>";

        internal const string Cc = "the translation response could not be read";

        internal const string Cu = "Reading page {0}";

        internal const string Db = "a";

        internal const string Dj = "the translation failed";

        internal const string Dk = "Sitemap: {0}sitemap.xml";

        internal const string Ec = "html|head|body";

        internal const string Ez = "the translation request failed";

        internal const string Fq = "the translation returned no result";

        internal const string Fw = "aria-label";

        internal const string Gj = @"^https?://([^/]+\.)?51\.la/";

        internal const string Gv = "<!--";

        internal const string Hb = "Formatting failed, the original text is kept: {0}";

        internal const string Hi = "input";

        internal const string Ht = "Row {0}: the URL must start with http:// or https://.";

        internal const string Hy = @"^https?://([^/]+\.)?google-analytics\.com/";

        internal const string If = "{0}: {1}";

        internal const string Lt = "Page {0}: {1}";

        internal const string Mk = "aria-label";

        internal const string Mu = "Row {0} is incomplete and was skipped.";

        internal const string Mv = "Row {0}: the URL is not valid.";

        internal const string Ob = "The formatter reported errors: {0}";

        internal const string Oo = "source";

        internal const string Ov = "https://";

        internal const string Qm = "application/x-www-form-urlencoded";

        internal const string Qu = @"^https?://([^/]+\.)?googletagmanager\.com/";

        internal const string Rc = "-->";

        internal const string Rx = @"\d{4}[-/.]\d{1,2}[-/.]\d{1,2}(?:[ T]\d{1,2}:\d{1,2}(?::\d{1,2})?)?|\b\d{1,2}:\d{2}(?::\d{2})?\b|\b1\d{9}(?:\d{3})?\b";

        internal const string Sd = "Row {0}: wrong number of fields.";

        internal const string Sf = "copy";

        internal const string Sx = "href";

        internal const string To = "div\np\nspan";

        internal const string Ut = "a[href]";

        internal const string Ve = "img";

        internal const string Vg = "target";

        internal const string Vt = "http://";

        internal const string Wm = "the translation response was empty";

        internal const string Wv = "aria-label";

        internal const string Wz = "<{0} style=\"display:none\"></{0}>";

        internal const string Xe = "http";

        internal const string Xh = ".pagination a, .pager a, .page a";

        internal const string Xt = "Row {0}: the domain is empty.";

        internal const string Yn = "Pair {0}: the {1} file must be a .txt file.";

        internal const string Yq = "error {0}: {1}";

        internal const string Yx = @"^https?://hm\.baidu\.com/";
    }

    internal static class Soboo
    {
        internal const string Gj = "android";
    }

    internal static class Sos
    {
        internal static readonly int[] Mu = new int[0];
    }

    internal static class Sqg
    {
        internal static readonly int[] L = new int[0];
    }

    internal static class Sram
    {
        internal static HashSet<int> N { get; set; } = new HashSet<int>();

        internal static bool T(int n)
        {
            return N != null && N.Contains(n);
        }
    }

    internal static class Srgu
    {
        internal const string B = "clippath,clipPath;lineargradient,linearGradient;radialgradient,radialGradient;foreignobject,foreignObject;textpath,textPath;fegaussianblur,feGaussianBlur;feoffset,feOffset;feblend,feBlend;fecolormatrix,feColorMatrix;femerge,feMerge;femergenode,feMergeNode;feflood,feFlood;fecomposite,feComposite;animatetransform,animateTransform;animatemotion,animateMotion";
    }

    internal static class Ss
    {
        internal const string By = "The language {0} has no code for this service.";

        internal const string Ch = "<script>if(window.top!==window.self){window.top.location=window.self.location;}</script>";

        internal const string Cs = "; ";

        internal const string Dj = "the translation failed";

        internal const string Ej = "{0}/batch.lock";

        internal const string Er = "href";

        internal const string Fc = "index.html";

        internal const string Gc = "<script>document.onselectstart=function(){return false;};document.oncopy=function(){return false;};</script>";

        internal const string Gd = "The marker was still there after {0} retries: {1}";

        internal const string Gg = "<script>document.oncontextmenu=function(){return false;};</script>";

        internal const string Jg = "-->";

        internal const string Jk = "{0}";

        internal const string Kc = "No replacement file was given.";

        internal const string Ms = "class";

        internal const string Pn = "</body>";

        internal const string Ps = "Invalid regular expression: {0}";

        internal const string Qd = "the number of translations does not match the number of texts";

        internal const string Sm = "adsbygoogle";

        internal const string Tq = "ins";

        internal const string Tr = "Unknown language: {0}";

        internal const string Ty = "%u";

        internal const string Ui = "%u[0-9a-f]{4}";

        internal const string Uk = "";

        internal const string Uz = "/";

        internal const string Xf = "Google";

        internal const string Yi = "a[href]";

        internal static string Yl { get; set; } = "http://127.0.0.1:5380/tgs?key={0}";

        internal const string Yv = "javascript:void(0)";

        internal const string Zt = "C:\\";
    }

    internal static class Stia
    {
        internal static readonly int[] Y = new int[0];
    }

    internal static class Sumc
    {
        internal const string Q = "index.html";
    }

    internal static class Svap
    {
        internal const string L = "#";
    }

    internal static class Svkd
    {
        internal static List<string> Kf { get; set; } = new List<string>();
    }

    internal static class Swhzn
    {
        internal const string Tn = "+";
    }

    internal static class Swzq
    {
        internal static readonly int[] O1 = new int[0];
    }

    internal static class Sxo
    {
        internal static HashSet<string> Zc { get; set; } = new HashSet<string>();
    }

    internal static class Synr
    {
        internal static bool B { get; set; }

        internal static bool A()
        {
            return B;
        }
    }
}

namespace Tool.Models
{
    internal static class Sbx
    {
        internal static int W { get; set; }
    }

    internal static class Swk
    {
        internal const char A = '|';
    }
}
