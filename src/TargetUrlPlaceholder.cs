using DwrUtility;
using HtmlAgilityPack;

namespace Tool.Common
{
    /// <summary>
    /// 目标URL占位符
    /// </summary>
    internal class TargetUrlPlaceholder
    {
        private static string Dr { get; set; }

        private static string Rd { get; set; }

        private static string Pan { get; set; }

        internal static void A(string rd, string dr)
        {
            if (E.G9 != 13)
            {
                return;
            }

            Rd = rd;
            Dr = dr;
            Pan = Ss.Zt;
        }

        internal static string Grd()
        {
            if (E.G9 != 13)
            {
                return null;
            }

            if (Rd.IsWhiteSpace())
            {
                return null;
            }

            return string.Format(Qrig.U3, Rd);
        }

        internal static string Gp(string ph)
        {
            if (E.G9 != 13)
            {
                return ph;
            }

            if (Dr.IsWhiteSpace())
            {
                return ph;
            }

            return string.Format(Cfob.X, RelativeHelper.FullPathToRelativePath(string.Format(Pjqu.Fk, Pan, Dr), string.Format(Pjqu.Fk, Pan, ph))).Replace(Oysif.B, "");
        }
    }
}
