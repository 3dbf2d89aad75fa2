using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// Each property reads Nz on every access rather than caching, so any change in Nz shows
    /// through immediately.
    /// </summary>
    internal class Crx
    {
        internal static string Gr => Nz.Ud;

        internal static string Gc => Nz.Nk;

        internal static string A => Nz.Pd;
    
        internal static string B => Nz.Tf;

        internal static string C => Nz.Sm;

        internal static string D => Nz.Gw;

        internal static string E => Nz.Vw;
    
        internal static string F => Nz.Sk;

        internal static string G => Nz.Wf;

        internal static string H => Nz.Oh;

        internal static string I => Nz.Wo;

        internal static string J => Nz.Zb;

        internal static string K => Nz.As;

        internal static string L => Nz.Ph;

        internal static string M => Nz.Ue;

        internal static string N => Nz.Le;

        internal static string O => Nz.Qx;

        internal static string P => Nz.Iw;

        internal static string Q => Nz.Xc;
    }
}
