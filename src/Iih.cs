/*
 * Copies Ns.I into the write-only Nglbe.R, which passes it to ObjectExt.T.
 */
using Tool.Models;

namespace Tool.Common
{
    internal class Iih
    {
        internal static void A()
        {
            Nglbe.R = Ns.I;
        }
    }
}
