using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class ResourceFolderNames
    {
        private static string A { get; set; }
        private static string B { get; set; }
        private static string C { get; set; }
        private static string D { get; set; }
        private static string E { get; set; }
        private static string F { get; set; }
        /// <summary>
        /// Defaults are set first, so a null model or a failed check leaves no stale values from an
        /// earlier call.
        /// </summary>
        internal static void X(Ttdw? m)
        {
            Set(new Ttdw());
            if (Gv.A19 == false) return;
            if (m==null) return;
            Set(m);
        }

        private static void Set(Ttdw m)
        {
            A = m.T1;
            B = m.T2;
            C = m.T3;
            D = m.T4;
            E = m.T5;
            F = m.T6;
        }
        /// <summary>
        /// A non-empty asValue overrides type, and any unlisted non-empty value maps to A3. Obih.Z
        /// returns Wdwn.L directly. Types without a case return an empty string. B3 and A3 both
        /// give F, and C1 is reached only through type.
        /// </summary>
        internal static string Y(ResourceFileKind type, string? asValue)
        {
            ResourceFileKind vlue = type;
            if (asValue.HasValue())
            {
                if (asValue == Oyeb.Jr)
                {
                    vlue = ResourceFileKind.B2;
                }
                else if (asValue == Ufdb.U5)
                {
                    vlue = ResourceFileKind.A4;
                }
                else if (asValue == Zvwo.U3)
                {
                    vlue = ResourceFileKind.B4;
                }
                else if (asValue == Ehyr.I)
                {
                    vlue = ResourceFileKind.B1;
                }
                else if (asValue == Obih.Z)
                {
                    return Wdwn.L;
                }
                else
                {
                    vlue = ResourceFileKind.A3;
                }
            }
            var av = string.Empty;
            switch (vlue)
            {
                case ResourceFileKind.B2:
                    av = B;
                    break;
                case ResourceFileKind.B1:
                    av = A;
                    break;
                case ResourceFileKind.A4:
                    av = D;
                    break;
                case ResourceFileKind.C1:
                    av = C;
                    break;
                case ResourceFileKind.B4:
                    av = E;
                    break;
                case ResourceFileKind.B3:
                    av = F;
                    break;
                case ResourceFileKind.A3:
                    av = F;
                    break;
            }
            return av;
        }
    }
}
