using DwrUtility.Agorithm;
using Tool.Models;

namespace Tool.Common
{
    internal static class Uas
    {
        internal const string I = "Content-Type";
    }

    internal static class Ubqo
    {
        internal const char N = '\\';
    }

    internal static class Ucx
    {
        internal const string D8 = "article *";
    }

    internal static class Uejb
    {
        internal const char Qa = '&';
    }

    internal static class Ueoz
    {
        internal const string Qv = "Chinese (Simplified)";
    }

    internal static class Ufdb
    {
        internal const string U5 = "font";
    }

    internal static class Ufe
    {
        internal const char Tq = '>';
    }

    internal static class Ufm
    {
        internal const string Pg = "spacer.gif";
    }

    internal static class Ufzx
    {
        internal const string H = "en";
    }

    internal static class Uhwc
    {
        internal const string A = "copyright";
    }

    internal static class Uiqqf
    {
        internal const string Xi = "0 0 {0} {1}";
    }

    internal static class Ujkm
    {
        internal const string H = "0";
    }

    internal static class Uld
    {
        internal const string E = "*.jquery.com";
    }

    internal static class Umgq
    {
        internal const string F = "zh-CN";
    }

    internal static class Upwh
    {
        internal const string Ys = "*.gstatic.com";
    }

    internal static class Uswx
    {
        internal const string Bs = "English";
    }

    internal static class Usz
    {
        internal const char Mc = '#';
    }

    internal static class Utau
    {
        internal static readonly int[] L = new int[0];
    }

    internal static class Uua
    {
        internal static PositionRightMatchStopBiz A(Dcy dy, Lte le)
        {
            return RightSeparatorMatchers.Get(dy, le);
        }
    }

    internal static class Uvuq
    {
        internal const string V = "_m";
    }

    internal static class Uwue
    {
        internal const string Q5 = "\\{0}";
    }

    internal static class Uxi
    {
        internal static int A22 { get; set; } = 1;
    }
}

namespace Tool.Models
{
    internal static class Uei
    {
        internal static int B { get; set; }
    }
}
