/*
 * Exposes a string read through ObjectExt.T. When the read reports failure, the getter gives null
 * rather than the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Neue
    {
        internal static string Lf
        {
            get
            {
                if (!ObjectExt.T<string>(Cbag.Q, Fbifi.Yd, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
