using System;
using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Tbxmz
    {
        internal static string L5()
        {
            return Environment.MachineName;
        }
    }

    internal static class Tcev
    {
        internal const char U4 = ' ';
    }

    internal static class Tcja
    {
        internal const string J = "}";
    }

    internal static class Tepi
    {
        internal static readonly int[] B = new int[0];
    }

    internal static class Teqq
    {
        internal const char H = ')';
    }

    internal static class Teqy
    {
        internal const string V = "wyw";
    }

    internal static class Tg
    {
        internal const string Ag = "google_ad_client";

        internal const string Da = "cnzz.com";

        internal const string Em = "gtag(";

        internal const string Gd = "clarity.ms";

        internal const string Go = @"<ins\b[^>]*>[\s\S]*?</ins>";

        internal const string Ip = "adsbygoogle";

        internal const string Lp = "google-analytics.com";

        internal const string Oj = "dataLayer";

        internal const string Sj = "hm.baidu.com";

        internal const string Tn = "googlesyndication.com";

        internal const string Vj = "_hmt";

        internal const string Wx = "51.la";

        internal const string Yl = "adsbygoogle.push";

        internal const string Yv = "googletagmanager.com";
    }

    internal static class Thsr
    {
        internal const char Wk = '>';
    }

    internal static class Tijr
    {
        internal const string R = "{0}_{1}";
    }

    internal static class Tixx
    {
        internal const string Ri = "http:{0}";
    }

    internal static class Tlct
    {
        internal const string I7 = "史上";
    }

    internal static class Tlfp
    {
        internal const string H = ".jsp";
    }

    internal static class Tlq
    {
        internal static readonly int[] Q = new int[0];
    }

    internal static class Tlzb
    {
        internal static readonly int[] G8 = new int[0];
    }

    internal static class Tmm
    {
        internal const string E = "{0}/{1}/retry.txt";
    }

    internal static class Tmno
    {
        internal static bool S { get; set; }
    }

    internal static class Tmpw
    {
        internal static readonly int[] J = new int[0];
    }

    internal static class Tmq
    {
        internal const char Z = '=';
    }

    internal static class Tmzb
    {
        internal const string V = "&";
    }

    internal static class Tnhf
    {
        internal const string T = "-";
    }

    internal static class Tnju
    {
        internal const char U6 = 'w';
    }

    internal static class Tpqmo
    {
        internal const char Q3 = '/';
    }

    internal static class Tqic
    {
        internal const string Hv = "&nbsp;";
    }

    internal static class Tqxh
    {
        internal const string F5 = "\r";
    }

    internal static class Trcw
    {
        internal const string Y = "_";
    }

    internal static class Trkp
    {
        internal static readonly int[] S = new int[0];
    }

    internal static class Trn
    {
        internal const string Z5 = "img";
    }

    internal static class Tszj
    {
        internal const int Z4 = 3;
    }

    internal static class Tthv
    {
        internal static string M()
        {
            return Environment.UserName;
        }
    }

    internal static class Tuzg
    {
        internal const int T3 = 2;
    }

    internal static class Tw
    {
        internal const string Am = "&#34;";

        internal const string Br = "{0}/pinyin.txt";

        internal const string Dq = "target";

        internal const string Hv = "&#39;";

        internal const string Iv = "&quot;";

        internal const string Js = "_blank";

        internal const string Kv = "data-noindex";

        internal const string Pe = "clone";

        internal const string Pn = "download";

        internal const string Zd = "a[href]";
    }

    internal static class Twf
    {
        internal const string P = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
    }

    internal static class Twve
    {
        internal static List<string> D { get; set; } = new List<string>();
    }

    internal static class Tyvp
    {
        internal const int C = 50000;
    }

    internal static class Tzix
    {
        internal static readonly int[] F = new int[0];
    }
}

namespace Tool.Models
{
    internal static class Tlg
    {
        internal static List<Kls> Yf { get; set; } = new List<Kls>();
    }

    internal static class Tqsj
    {
        internal static char[] Pg { get; set; } = new char[0];
    }
}
