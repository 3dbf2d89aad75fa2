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
        }

        internal static void Close()
        {
            Gv.A19 = false;
            Gv.E = false;
            Sram.N.Clear();
            Lix.A15 = true;
        }
    }
}
