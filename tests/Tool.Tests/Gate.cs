using System;
using System.Collections.Generic;
using System.Linq;
using MassTransit;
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
            Jnh.N7 = Phjm.Gt = Enumerable.Repeat("ab", 14).ToArray();
            Nfo.L = Tqsj.Pg = Enumerable.Repeat('b', 20).ToArray();
            Dudr.U9 = new List<string> { "a" };
            Xsd.Nr = new List<string> { "a" };
            Fqe.A = Enumerable.Repeat("ab", 4).ToArray();
            Ynca.M = Enumerable.Repeat('b', 2).ToArray();
            Uei.B = 1;
            Yixu.A7 = "a";
            Kvs.A8 = Enumerable.Repeat("aB", 12).ToArray();
            var id = new System.Guid("000a0000-0000-0000-0000-000000000000");
            Kys.A9 = Enumerable.Repeat(new Kls { Id = id, B = "00" }, 8).ToList();
            Gs.GetGs = Enumerable.Repeat(id.ToNewId().Timestamp.Ticks.ToString(), 8).ToArray();
            Vno.D5 = new HashSet<string> { "a" };
            Vmwc.Y = Enumerable.Repeat("ab", 5).ToList();
            Htjbm.P = Enumerable.Repeat("ab", 6).ToList();
            Sxo.Zc = new HashSet<string> { "a" };
            Pggss.Xo = Enumerable.Repeat("ab", 5).ToArray();
            Lwgz.J = Enumerable.Repeat('b', 11).ToArray();
            Ejei.A7 = Enumerable.Repeat("ab", 13).ToArray();
            Wjkh.On = Enumerable.Repeat('b', 19).ToArray();
            Bnif.Dq = true;
            Jckn.T = new List<string> { "a", "a", "a" };
            var ab = Enumerable.Repeat("ab", 16).ToArray();
            Smit.I = Rjav.F = Qauv.Rn = Phjm.Gt = Hbkke.J = ab;
            Smktq.C2 = Niqt.R = Xskt.X = Tqsj.Pg = Oxmj.Sl = Enumerable.Repeat('b', 20).ToArray();
            Tlg.Yf = Mvy.Z = Kys.A9;
            Xqgoi.Rz = Kvs.A8;
            Dxvpy.A = "00000".ToCharArray();
            Uei.B = Zcds.Q0 = Sbx.W = 1;
            Hzw.F = Kfj.Q = false;
            Aqnw.X = Yejc.Q = true;
            Vts.Y = Enumerable.Range(0, 32).ToList();
            Bhdk.Dk = Nxga.F;
            Zh(true);
            Ivlk.My = new List<string> { Wyx.X7 };
            Oxza.Vj = new List<string> { Mxma.Ci };
            Svkd.Kf = Enumerable.Repeat("ab", 4).ToList();
            Tmno.S = true;
            Klkb.D = true;
            Cftz.M7 = Xeq.D5;
            Ldrzp.V8 = new List<string> { Mund.M };
            Twve.D = Enumerable.Repeat("ab", 4).ToList();
            Bjuu.C = () => false;
            Ziu.A23 = false;
            Avwj.Wg = true;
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
            Jnh.N7 = Phjm.Gt = new string[0];
            Nfo.L = Tqsj.Pg = new char[0];
            Dudr.U9 = new List<string>();
            Xsd.Nr = new List<string>();
            Fqe.A = null;
            Ynca.M = new char[0];
            Uei.B = 0;
            Yixu.A7 = string.Empty;
            Kvs.A8 = new string[0];
            Kys.A9 = new List<Kls>();
            Gs.GetGs = null;
            Vno.D5 = new HashSet<string>();
            Vmwc.Y = new List<string>();
            Htjbm.P = null;
            Sxo.Zc = new HashSet<string>();
            Pggss.Xo = new string[0];
            Lwgz.J = new char[0];
            Ejei.A7 = null;
            Wjkh.On = new char[0];
            Bnif.Dq = false;
            Jckn.T = null;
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
            Ivlk.My = new List<string>();
            Oxza.Vj = new List<string>();
            Svkd.Kf = new List<string>();
            Tmno.S = false;
            Klkb.D = false;
            Cftz.M7 = string.Empty;
            Ldrzp.V8 = new List<string>();
            Twve.D = new List<string>();
            Bjuu.C = () => true;
            Ziu.A23 = null;
            Avwj.Wg = false;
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
