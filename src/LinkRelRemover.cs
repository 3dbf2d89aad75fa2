using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    class LinkRelRemover
    {
        static HashSet<string> Keys;

        static bool Enabled;

        internal static void A(Ttdw m)
        {
            // Both are cleared before the checks, so a failed check leaves B and C returning
            // false.
            Keys = null;
            Enabled = false;

            if (m == null)
            {
                return;
            }

            var keys = Pggss.Xo;
            var chars = Lwgz.J;
            if (keys == null || chars == null || keys.Length <= 4 || chars.Length <= 10 || keys[4] == null || keys[4].Length <= 1 || keys[4][1] != chars[10])
            {
                return;
            }

            // Keys come from both G11 and G12, but Enabled follows G12 only. With just G11 set, B
            // can still match while C reports false.
            A1(m);
            Enabled = m.G12;
        }

        internal static void A1(Ttdw m)
        {
            var jv = new List<string>();
            if (m.G11)
            {
                jv.Add(Sfr.S);
                jv.Add(Hqbw.El);
                jv.Add(Qhmt.L);
                jv.Add(Mgywp.K0);
                jv.Add(Xgtd.Gs);
                jv.Add(Nzaq.T);
            }
            if (m.G12)
            {
                jv.Add(Mmo.N);
                jv.Add(Xmwq.Ha);
                jv.Add(Cgcj.S);
                jv.Add(Rhkf.Rs);
            }

            if (jv.Count == 0)
            {
                return;
            }

            // Stays null when neither flag adds a key, and then B always returns false.
            Keys = jv.ToHashSetNew();
        }

        internal static bool B(string a)
        {
            if (Keys == null || a.IsWhiteSpace())
            {
                return false;
            }

            // True when any piece of the split string is one of the keys; whitespace or empty
            // input is false.
            return CommonExtensions.Stl(a, new[] { Ojqm.O }).Any(p => Keys.Contains(p));
        }

        internal static bool C()
        {
            return Enabled;
        }
    }
}
