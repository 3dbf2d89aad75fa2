/*
 * Exposes a string read through ObjectExt.T; when the read reports failure the getter returns
 * null.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Nzee
    {
        internal static string F
        {
            get
            {
                if (!ObjectExt.T<string>(Trkp.S, Tmpw.J, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
