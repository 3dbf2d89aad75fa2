using Tool.Models;

namespace Tool.Common
{
    class Mojo
    {
        internal static void A(Ttdw m)
        {
            // Reset first, so every early return below leaves the feature off.
            Enabled = false;

            var keys = Omzrr.U;
            var chars = Vxiz.B;
            if (keys == null || chars == null || keys.Length <= 5 || keys[5].Length <= 1 || chars.Length <= 5 || keys[5][1] != chars[5])
            {
                return;
            }

            // Even after the check passes, this combination keeps it off whatever m.G13 says.
            if (E.G9 == 16 && E.G25)
            {
                Enabled = false;
                return;
            }

            Enabled = m.G13;
        }

        static bool Enabled { get; set; }

        internal static bool B => Enabled;
    }
}
