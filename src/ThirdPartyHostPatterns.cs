using System.Collections.Generic;
using System.Linq;
using DwrUtility;

namespace Tool.Common
{
    internal class ThirdPartyHostPatterns
    {
        /// <summary>
        /// Pairs each template with whether its text contains Bdop.M. The flag is recomputed on
        /// every call.
        /// </summary>
        internal static List<KeyValue<string, bool>> A()
        {
            return new List<string>
                {
                    Igea.Y, Qzw.G5, Zde.T, Cjaz.J8, Iben.F, Ndje.W, Oaj.Rr, Zcn.Kq, Btrp.Z, Hsn.O, Maxl.Fj, Hbm.Q,
                    Eglk.O, Maai.Y, Vkui.P, Upwh.Ys, Kkec.M2, Zgsj.Eq, Uld.E, Onqp.Uy
                }
                .Select(p => new KeyValue<string, bool>(p, p.IndexOf(Bdop.M) > -1))
                .ToList();
        }

        /// <summary>
        /// Same shape as A, but for Zgsj.Eq alone.
        /// </summary>
        internal static List<KeyValue<string, bool>> B()
        {
            return new List<string> { Zgsj.Eq }
                .Select(p => new KeyValue<string, bool>(p, p.IndexOf(Bdop.M) > -1))
                .ToList();
        }
    }
}
