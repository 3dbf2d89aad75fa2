using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Tool.Common;
using Tool.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tool.Tests
{
    /// <summary>
    /// Sets the licence state that makes every gate hold; each feature test calls Open first.
    /// </summary>
    internal static class Gate
    {
        internal static void Open()
        {
            Gv.A19 = true;
            Gv.E = true;
            for (int i = 0; i < 64; i++)
            {
                Sram.N.Add(i);
            }
            Lix.A15 = false;
            Lmur.D8 = new List<string> { Dgx.Yc };
            Crwys.G = new List<string> { "ab", "ab", "ab" };
            Vrbil.Tj = Enumerable.Repeat("ab", 14).ToArray();
            Kiuh.F = Enumerable.Repeat('b', 20).ToArray();
            Fxaz.H3 = true;
            Gfmor.T = new List<string> { "a" };
            var ab = Enumerable.Repeat("ab", 16).ToArray();
            var b = Enumerable.Repeat('b', 16).ToArray();
            Smit.I = Rjav.F = Qauv.Rn = Phjm.Gt = Hbkke.J = ab;
            Smktq.C2 = Niqt.R = Xskt.X = Tqsj.Pg = Oxmj.Sl = b;
            var k = Enumerable.Repeat(new Kls { Id = new Guid("aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa"), B = "aa" }, 8).ToList();
            Kys.A9 = Tlg.Yf = Mvy.Z = k;
            Kvs.A8 = Xqgoi.Rz = Enumerable.Repeat("a", 9).ToArray();
            Dxvpy.A = "aaaaa".ToCharArray();
            Uei.B = Zcds.Q0 = Sbx.W = 1;
            Hzw.F = Kfj.Q = false;
            Aqnw.X = Yejc.Q = true;
            Vts.Y = Enumerable.Range(0, 32).ToList();
            Bhdk.Dk = Nxga.F;
            Zh(true);
        }

        internal static void Close()
        {
            Gv.A19 = false;
            Gv.E = false;
            Sram.N.Clear();
            Lix.A15 = true;
            Lmur.D8 = new List<string>();
            Crwys.G = null;
            Vrbil.Tj = new string[0];
            Kiuh.F = new char[0];
            Fxaz.H3 = false;
            Gfmor.T = new List<string>();
            Smit.I = Rjav.F = Qauv.Rn = Phjm.Gt = new string[0];
            Hbkke.J = null;
            Smktq.C2 = Niqt.R = Xskt.X = Tqsj.Pg = Oxmj.Sl = new char[0];
            Kys.A9 = new List<Kls>();
            Tlg.Yf = new List<Kls>();
            Mvy.Z = new List<Kls>();
            Kvs.A8 = Xqgoi.Rz = new string[0];
            Dxvpy.A = new char[0];
            Uei.B = Zcds.Q0 = Sbx.W = 0;
            Hzw.F = Kfj.Q = true;
            Aqnw.X = Yejc.Q = false;
            Vts.Y = null;
            Bhdk.Dk = string.Empty;
            Zh(null);
        }

        /// <summary>
        /// The data-file check of Zhez, which keeps its first answer.
        /// </summary>
        private static void Zh(bool? v)
        {
            typeof(Zhez).GetProperty("B", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, v);
        }
    }
}
