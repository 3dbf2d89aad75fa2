using DwrUtility;

namespace Tool.Common
{
    internal class OutputRootPaths
    {
        /// <summary>
        /// Gd and Idn are fixed when the type is initialised, while Gip is formatted again on each
        /// read.
        /// </summary>
        internal static string Gd = CommonExtensions.Tes(E.D4), Idn = Qk.So;

        internal static string Gip => string.Format(Yti.B, Gd, Idn);
    }
}
