using DwrUtility;
using Tool.Models;

namespace Tool.Common;

/// <summary>
/// Each property decodes its text on first read and caches it in the matching private property. If
/// two threads read it for the first time together, both may decode and the last write is kept. If
/// T returns null, nothing is cached and every read decodes again.
/// </summary>
internal class Ce
{
    /// <summary>
    /// Ce.Mh and Ce.Vk are separate from Tz.Mh and Tz.Vk, which have the same names but are built
    /// from Vt.
    /// </summary>
    internal static string Xz =>
        (_Xz ?? (_Xz = new Xv().Lw().T(66, 32)));

    private static string _Xz
    {
        get;
        set;
    }

    internal static string My =>
        (_My ?? (_My = new Xv().Fe().T(13, 18)));

    private static string _My
    {
        get;
        set;
    }

    internal static string Qk =>
        (_Qk ?? (_Qk = new Xv().Qj().T(34, 25)));

    private static string _Qk
    {
        get;
        set;
    }

    internal static string Yc =>
        (_Yc ?? (_Yc = new Xv().Sp().T(21, 9)));

    private static string _Yc
    {
        get;
        set;
    }

    internal static string Yv =>
        (_Yv ?? (_Yv = new Xv().Ap().T(83, 99)));

    private static string _Yv
    {
        get;
        set;
    }

    internal static string Qj =>
        (_Qj ?? (_Qj = new Xv().Bf().T(26, 68)));

    private static string _Qj
    {
        get;
        set;
    }

    internal static string Mi =>
        (_Mi ?? (_Mi = new Xv().As().T(32, 35)));

    private static string _Mi
    {
        get;
        set;
    }

    internal static string Ob =>
        (_Ob ?? (_Ob = new Xv().Jt().T(94, 73)));

    private static string _Ob
    {
        get;
        set;
    }

    internal static string Us =>
        (_Us ?? (_Us = new Xv().Bi().T(74, 97)));

    private static string _Us
    {
        get;
        set;
    }

    internal static string Je =>
        (_Je ?? (_Je = new Xv().Ib().T(64, 14)));

    private static string _Je
    {
        get;
        set;
    }

    internal static string Mh =>
        (_Mh ?? (_Mh = new Xv().Lh().T(26, 98)));

    private static string _Mh
    {
        get;
        set;
    }

    internal static string Yq =>
        (_Yq ?? (_Yq = new Xv().Ys().T(16, 58)));

    private static string _Yq
    {
        get;
        set;
    }

    internal static string Vk =>
        (_Vk ?? (_Vk = new Xv().Su().T(8, 97)));

    private static string _Vk
    {
        get;
        set;
    }
}
