using DwrUtility;
using Tool.Models;

namespace Tool.Common;

/// <summary>
/// This class is a cache of decoded text, built the same way as Ce but from Vt. Each value is
/// produced by its own Vt method with its own pair of numbers for T. Changing either number changes
/// the cached text.
/// </summary>
internal class Tz
{
    /// <summary>
    /// This is filled on first read only. A value that is never read is never decoded.
    /// </summary>
    internal static string Al =>
        (_Al ?? (_Al = new Vt().El().T(65, 44)));

    private static string _Al
    {
        get;
        set;
    }

    internal static string Vv =>
        (_Vv ?? (_Vv = new Vt().Au().T(4, 81)));

    private static string _Vv
    {
        get;
        set;
    }

    internal static string Sk =>
        (_Sk ?? (_Sk = new Vt().Xc().T(92, 33)));

    private static string _Sk
    {
        get;
        set;
    }

    internal static string Ka =>
        (_Ka ?? (_Ka = new Vt().Nv().T(37, 70)));

    private static string _Ka
    {
        get;
        set;
    }

    /// <summary>
    /// Csh.A uses this value as the text to search for. It is swapped for Sq.
    /// </summary>
    internal static string Ee =>
        (_Ee ?? (_Ee = new Vt().Qb().T(65, 36)));

    private static string _Ee
    {
        get;
        set;
    }

    /// <summary>
    /// Csh.A writes this value in place of every occurrence of Ee.
    /// </summary>
    internal static string Sq =>
        (_Sq ?? (_Sq = new Vt().Hd().T(20, 46)));

    private static string _Sq
    {
        get;
        set;
    }

    internal static string Gv =>
        (_Gv ?? (_Gv = new Vt().Ac().T(32, 62)));

    private static string _Gv
    {
        get;
        set;
    }

    internal static string Ox =>
        (_Ox ?? (_Ox = new Vt().Nm().T(47, 89)));

    private static string _Ox
    {
        get;
        set;
    }

    internal static string Ft =>
        (_Ft ?? (_Ft = new Vt().Wj().T(21, 55)));

    private static string _Ft
    {
        get;
        set;
    }

    internal static string Ew =>
        (_Ew ?? (_Ew = new Vt().Dp().T(27, 57)));

    private static string _Ew
    {
        get;
        set;
    }

    internal static string Nk =>
        (_Nk ?? (_Nk = new Vt().Yu().T(63, 86)));

    private static string _Nk
    {
        get;
        set;
    }

    internal static string Sb =>
        (_Sb ?? (_Sb = new Vt().Hh().T(91, 50)));

    private static string _Sb
    {
        get;
        set;
    }

    internal static string Ru =>
        (_Ru ?? (_Ru = new Vt().Xk().T(71, 34)));

    private static string _Ru
    {
        get;
        set;
    }

    internal static string Mu =>
        (_Mu ?? (_Mu = new Vt().Kp().T(40, 47)));

    private static string _Mu
    {
        get;
        set;
    }

    internal static string Ic =>
        (_Ic ?? (_Ic = new Vt().Ve().T(85, 38)));

    private static string _Ic
    {
        get;
        set;
    }

    internal static string Oo =>
        (_Oo ?? (_Oo = new Vt().Xn().T(67, 7)));

    private static string _Oo
    {
        get;
        set;
    }

    internal static string Zj =>
        (_Zj ?? (_Zj = new Vt().Yj().T(96, 25)));

    private static string _Zj
    {
        get;
        set;
    }

    internal static string Mn =>
        (_Mn ?? (_Mn = new Vt().Hq().T(82, 32)));

    private static string _Mn
    {
        get;
        set;
    }

    /// <summary>
    /// Both numbers passed to T are the same here. This is not a copy of any other entry.
    /// </summary>
    internal static string Jv =>
        (_Jv ?? (_Jv = new Vt().Cn().T(96, 96)));

    private static string _Jv
    {
        get;
        set;
    }

    internal static string Wa =>
        (_Wa ?? (_Wa = new Vt().Ed().T(96, 50)));

    private static string _Wa
    {
        get;
        set;
    }

    internal static string Cf =>
        (_Cf ?? (_Cf = new Vt().Ds().T(48, 87)));

    private static string _Cf
    {
        get;
        set;
    }

    internal static string Jx =>
        (_Jx ?? (_Jx = new Vt().Nf().T(71, 2)));

    private static string _Jx
    {
        get;
        set;
    }

    internal static string Vc =>
        (_Vc ?? (_Vc = new Vt().Yl().T(56, 60)));

    private static string _Vc
    {
        get;
        set;
    }

    internal static string Gn =>
        (_Gn ?? (_Gn = new Vt().Lf().T(46, 90)));

    private static string _Gn
    {
        get;
        set;
    }

    internal static string Oh =>
        (_Oh ?? (_Oh = new Vt().Uh().T(78, 62)));

    private static string _Oh
    {
        get;
        set;
    }

    internal static string Tu =>
        (_Tu ?? (_Tu = new Vt().Yc().T(28, 41)));

    private static string _Tu
    {
        get;
        set;
    }

    internal static string Ll =>
        (_Ll ?? (_Ll = new Vt().Cf().T(5, 73)));

    private static string _Ll
    {
        get;
        set;
    }

    internal static string Mo =>
        (_Mo ?? (_Mo = new Vt().Ef().T(96, 91)));

    private static string _Mo
    {
        get;
        set;
    }

    internal static string Io =>
        (_Io ?? (_Io = new Vt().Hi().T(37, 29)));

    private static string _Io
    {
        get;
        set;
    }

    internal static string Iu =>
        (_Iu ?? (_Iu = new Vt().Fa().T(38, 95)));

    private static string _Iu
    {
        get;
        set;
    }

    internal static string Lo =>
        (_Lo ?? (_Lo = new Vt().Wf().T(59, 85)));

    private static string _Lo
    {
        get;
        set;
    }

    internal static string Ml =>
        (_Ml ?? (_Ml = new Vt().Jj().T(79, 59)));

    private static string _Ml
    {
        get;
        set;
    }

    internal static string Tc =>
        (_Tc ?? (_Tc = new Vt().Sj().T(78, 68)));

    private static string _Tc
    {
        get;
        set;
    }

    internal static string Qn =>
        (_Qn ?? (_Qn = new Vt().Tb().T(57, 95)));

    private static string _Qn
    {
        get;
        set;
    }

    internal static string Vj =>
        (_Vj ?? (_Vj = new Vt().Ik().T(40, 57)));

    private static string _Vj
    {
        get;
        set;
    }

    internal static string On =>
        (_On ?? (_On = new Vt().Zh().T(62, 60)));

    private static string _On
    {
        get;
        set;
    }

    internal static string Fo =>
        (_Fo ?? (_Fo = new Vt().Ix().T(82, 49)));

    private static string _Fo
    {
        get;
        set;
    }

    internal static string Wy =>
        (_Wy ?? (_Wy = new Vt().Tn().T(13, 62)));

    private static string _Wy
    {
        get;
        set;
    }

    internal static string Bx =>
        (_Bx ?? (_Bx = new Vt().In().T(37, 76)));

    private static string _Bx
    {
        get;
        set;
    }

    internal static string Gl =>
        (_Gl ?? (_Gl = new Vt().Gw().T(99, 76)));

    private static string _Gl
    {
        get;
        set;
    }

    /// <summary>
    /// This is not the same as Ce.Mh. Callers must qualify it with the class name.
    /// </summary>
    internal static string Mh =>
        (_Mh ?? (_Mh = new Vt().Uc().T(63, 52)));

    private static string _Mh
    {
        get;
        set;
    }

    internal static string Nb =>
        (_Nb ?? (_Nb = new Vt().Uf().T(83, 44)));

    private static string _Nb
    {
        get;
        set;
    }

    internal static string Ad =>
        (_Ad ?? (_Ad = new Vt().Wb().T(78, 83)));

    private static string _Ad
    {
        get;
        set;
    }

    internal static string Tl =>
        (_Tl ?? (_Tl = new Vt().Ox().T(43, 8)));

    private static string _Tl
    {
        get;
        set;
    }

    internal static string Il =>
        (_Il ?? (_Il = new Vt().Hr().T(58, 28)));

    private static string _Il
    {
        get;
        set;
    }

    internal static string Pc =>
        (_Pc ?? (_Pc = new Vt().Jv().T(19, 17)));

    private static string _Pc
    {
        get;
        set;
    }

    internal static string Li =>
        (_Li ?? (_Li = new Vt().Ex().T(35, 73)));

    private static string _Li
    {
        get;
        set;
    }

    internal static string Zx =>
        (_Zx ?? (_Zx = new Vt().Oq().T(73, 39)));

    private static string _Zx
    {
        get;
        set;
    }

    internal static string Pw =>
        (_Pw ?? (_Pw = new Vt().Kj().T(75, 27)));

    private static string _Pw
    {
        get;
        set;
    }

    internal static string Zt =>
        (_Zt ?? (_Zt = new Vt().Iu().T(28, 87)));

    private static string _Zt
    {
        get;
        set;
    }

    /// <summary>
    /// This is not the same as Ce.Vk. Callers must qualify it with the class name.
    /// </summary>
    internal static string Vk =>
        (_Vk ?? (_Vk = new Vt().Lk().T(6, 12)));

    private static string _Vk
    {
        get;
        set;
    }

    internal static string Gi =>
        (_Gi ?? (_Gi = new Vt().Ta().T(1, 88)));

    private static string _Gi
    {
        get;
        set;
    }

    internal static string Hx =>
        (_Hx ?? (_Hx = new Vt().Nh().T(80, 19)));

    private static string _Hx
    {
        get;
        set;
    }

    internal static string Py =>
        (_Py ?? (_Py = new Vt().Ye().T(14, 50)));

    private static string _Py
    {
        get;
        set;
    }

    internal static string Eg =>
        (_Eg ?? (_Eg = new Vt().Wr().T(87, 34)));

    private static string _Eg
    {
        get;
        set;
    }

    internal static string Ja =>
        (_Ja ?? (_Ja = new Vt().Ro().T(59, 9)));

    private static string _Ja
    {
        get;
        set;
    }

    internal static string Pj =>
        (_Pj ?? (_Pj = new Vt().Ts().T(74, 36)));

    private static string _Pj
    {
        get;
        set;
    }

    internal static string Lz =>
        (_Lz ?? (_Lz = new Vt().Lo().T(85, 60)));

    private static string _Lz
    {
        get;
        set;
    }

    internal static string Sl =>
        (_Sl ?? (_Sl = new Vt().Uj().T(99, 81)));

    private static string _Sl
    {
        get;
        set;
    }

    internal static string Wg =>
        (_Wg ?? (_Wg = new Vt().Bv().T(41, 70)));

    private static string _Wg
    {
        get;
        set;
    }

    internal static string Hf =>
        (_Hf ?? (_Hf = new Vt().Al().T(68, 27)));

    private static string _Hf
    {
        get;
        set;
    }

    /// <summary>
    /// This property has the same name as the Xv class used in Ce. Inside Tz, the name Xv refers to
    /// this string.
    /// </summary>
    internal static string Xv =>
        (_Xv ?? (_Xv = new Vt().Qy().T(64, 67)));

    private static string _Xv
    {
        get;
        set;
    }

    internal static string Pm =>
        (_Pm ?? (_Pm = new Vt().Xb().T(20, 60)));

    private static string _Pm
    {
        get;
        set;
    }

    internal static string En =>
        (_En ?? (_En = new Vt().Sf().T(15, 58)));

    private static string _En
    {
        get;
        set;
    }

    internal static string Ls =>
        (_Ls ?? (_Ls = new Vt().Mx().T(50, 62)));

    private static string _Ls
    {
        get;
        set;
    }
}
