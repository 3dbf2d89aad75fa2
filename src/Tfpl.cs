/*
 * Exposes a Ttdw read through ObjectExt.T. A read that reports failure makes the getter return
 * null rather than the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Tfpl
    {
        internal static Ttdw X
        {
            get
            {
                if (!ObjectExt.T<Ttdw>(Stia.Y, Wwbd.Pw, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
