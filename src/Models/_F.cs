using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Fao
    {
        internal const string Kt = @"^https:[\\/]*";
    }
    internal static class Fawj
    {
        internal const char Hm = ')';
    }
    internal static class Fbifi
    {
        internal static readonly int[] Yd = new int[0];
    }
    internal static class Fdi
    {
        internal const char R = '\\';
    }
    internal static class Fekp
    {
        internal const string J = "\n\n";
    }
    internal static class Fetx
    {
        internal const string Xf = "%20";
    }
    internal static class Ffv
    {
        internal const string Xt = @"(?im)^[ \t]*\[links\][ \t]*\r?$";
    }
    internal static class Ffx
    {
        internal const string K = "https:";
    }
    internal static class Fhkv
    {
        internal const string C = "{0}[{1}]";
    }
    internal static class Fidt
    {
        internal const string V = "$1";
    }
    internal static class Fiso
    {
        internal const string X = "meta";
    }
    internal static class Fka
    {
        internal const char Nt = '?';
    }
    internal static class Flb
    {
        internal const string Os = "</body>";
    }
    internal static class Flxe
    {
        internal const char I = '=';
    }
    internal static class Fnxt
    {
        internal const string Cj = @"(?<![-\w])width\s*:\s*([0-9]*\.?[0-9]+)";
    }
    internal static class Foc
    {
        internal const string Q = "";
    }
    internal static class Fqe
    {
        internal static string[] A { get; set; }
    }
    internal static class Fqjt
    {
        internal const string Qq = "<body";
    }
    internal static class Froz
    {
        internal const char Jo = '=';
    }
    internal static class Frsyx
    {
        internal const string K = "/feed/";
    }
    internal static class Fs
    {
        internal const string Aq = "Writing robots.txt...";
        internal const string Bh = "wixsite.com";
        internal const string Dd = "{0}/summary.json";
        internal const string Ea = "&#39;&#39;";
        internal const string Em = @"^(?:(?:https?:)?//web\.archive\.org)?/web/\d{1,14}(?:[a-z]{2}_)?/";
        internal const string Ep = "{0}";
        internal const string Fc = @"^/web/\d{1,14}(?:[a-z]{2}_)?/(?:https?:/{1,2}[^/]+)?";
        internal const string Go = "{0}/sitemap.xml";
        internal const string Ho = "Mozilla/5.0 (Windows NT 10.0; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0.0.0 Safari/537.36";
        internal const string Ht = "{0}{1}{2}";
        internal const string If = "{0}/robots.txt";
        internal const string Ik = "<link rel=\"canonical\" href=\"{0}\" />\n</head>";
        internal const string Js = @"^[^/\\]*$";
        internal const string Jt = "__{0}__";
        internal const string Jy = @"^(?:(?:https?:)?//web\.archive\.org)?/web/\d{1,14}(?:[a-z]{2}_)?/";
        internal const string Kc = "http://{0}";
        internal const string Ks = @"^(?:(?:https?:)?//web\.archive\.org)?/web/\d{1,14}(?:[a-z]{2}_)?/";
        internal const string La = "<urlset xmlns=\"http://www.sitemaps.org/schemas/sitemap/0.9\">";
        internal const string Lk = "yyyy-MM-dd";
        internal const string Lx = "</sitemapindex>";
        internal const string Me = "sitemap{0}.xml";
        internal const string No = "<url><loc>{0}{1}{2}</loc><lastmod>{3}</lastmod></url>";
        internal const string Ns = "</urlset>";
        internal const string Or = "Writing sitemap...";
        internal const string Oz = "<sitemap><loc>{0}/{1}</loc><lastmod>{2}</lastmod></sitemap>";
        internal const string Qd = "alt";
        internal const string Qf = "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\" />\n<title>{title}</title>\n<style>body{font-family:sans-serif;margin:20px}table{border-collapse:collapse;width:100%}th,td{border:1px solid #ccc;padding:6px;text-align:left;vertical-align:top}tr.fail td{color:#c00}</style>\n</head>\n<body>\n<h1>{title}</h1>\n<p>{summary}</p>\n<table>\n<tr><th>#</th><th>Sites</th><th>Folder</th><th>Result</th><th>Reason</th><th>Time</th></tr>\n{rows}\n</table>\n</body>\n</html>\n";
        internal const string Rf = "{0}\n{1}";
        internal const string Rh = "</head>";
        internal const string Rp = "<sitemapindex xmlns=\"http://www.sitemaps.org/schemas/sitemap/0.9\">";
        internal const string Rw = "\u200B|\uFEFF";
        internal const string Sr = "{0}{1}";
        internal const string Tf = @"(?<=/web/)\d{1,14}(?:[a-z]{2}_)?/";
        internal const string Tg = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
        internal const string Uq = "^https:/(?!/)";
        internal const string Xs = "{0}/{1}";
        internal const string Yr = "{0}/done.txt";
        internal const string Yx = "img";
    }
    internal static class Fsq
    {
        internal static readonly int[] Hf = new int[0];
    }
    internal static class Ftg
    {
        internal const char S = ',';
    }
    internal static class Ftui
    {
        internal const string M5 = " \t\r\n\f\u00A0\u3000";
    }
    internal static class Fwli
    {
        internal const char E = ',';
    }
    internal static class Fwoj
    {
        internal const string P = "B7";
    }
    internal static class Fxaz
    {
        internal static bool H3 { get; set; }
    }
    internal static class Fxj
    {
        internal const string Hm = "%2B";
    }
    internal static class Fyjz
    {
        internal const string Wg = "\n";
    }
    internal static class Fypd
    {
        internal const string Gh = "{0}/{{0}}.plist";
    }
    internal static class Fyw
    {
        internal const string Ca = "{0}{1}{2}";
    }
    internal static class Fzgi
    {
        internal const string Zz = "/";
    }
}

namespace Tool.Models
{
    internal static class Ftnc
    {
        internal static List<Kls> Nl { get; set; }
    }
}
