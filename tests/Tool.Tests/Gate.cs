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
            Jnh.N7 = Phjm.Gt = Enumerable.Repeat("ab", 14).ToArray();
            Nfo.L = Tqsj.Pg = Enumerable.Repeat('b', 20).ToArray();
            Dudr.U9 = new List<string> { "a" };
            Xsd.Nr = new List<string> { "a" };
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
        }
    }
}
