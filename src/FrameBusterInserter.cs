/*
 * Decides once per settings object whether a frame-buster snippet should be added, then applies it
 * to page text on request. A must run first, because B does nothing while the flag is false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class FrameBusterInserter
    {
        private static bool M { get; set; }

        internal static void A(Ttdw m)
        {
            // Cleared first so an earlier call's true value does not carry over when either
            // condition below fails.
            M = false;
            if (!Gv.A19)
            {
                return;
            }
            if (!m.X2)
            {
                return;
            }
            M = true;
        }

        internal static void B(ref string s)
        {
            if (!M)
            {
                return;
            }
            // Writes back through ref, so the caller's string is replaced by the version
            // containing Ss.Ch.
            s = s.InsertString(Ss.Pn, Ss.Ch);
        }
    }
}
