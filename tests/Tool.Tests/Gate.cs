using System.Collections.Generic;
using System.Linq;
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
            Ivlk.My = new List<string> { Wyx.X7 };
            Qauv.Rn = Enumerable.Repeat("ab", 9).ToArray();
            Xskt.X = Enumerable.Repeat('b', 15).ToArray();
            Oxza.Vj = new List<string> { Mxma.Ci };
            Yixu.A7 = "a";
            Kvs.A8 = Enumerable.Repeat("aB", 7).ToArray();
            Svkd.Kf = Enumerable.Repeat("ab", 4).ToList();
            Tmno.S = true;
            Klkb.D = true;
            Cftz.M7 = Xeq.D5;
            Ldrzp.V8 = new List<string> { Mund.M };
            Twve.D = Enumerable.Repeat("ab", 4).ToList();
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
            Ivlk.My = new List<string>();
            Qauv.Rn = new string[0];
            Xskt.X = new char[0];
            Oxza.Vj = new List<string>();
            Yixu.A7 = string.Empty;
            Kvs.A8 = new string[0];
            Svkd.Kf = new List<string>();
            Tmno.S = false;
            Klkb.D = false;
            Cftz.M7 = string.Empty;
            Ldrzp.V8 = new List<string>();
            Twve.D = new List<string>();
        }
    }
}
