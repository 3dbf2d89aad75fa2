/*
 * Exposes a string read through ObjectExt.T. A read that reports failure makes the getter return
 * null rather than the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Fylj
    {
        internal static string Yn
        {
            get
            {
                if (!ObjectExt.T<string>(Mfol.Q, Ciflb.F0, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
