/*
 * Exposes a string read through ObjectExt.T. When that read reports failure, the getter returns
 * null instead of the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Btbwh
    {
        internal static string Js
        {
            get
            {
                if (!ObjectExt.T<string>(Plmo.Mm, Efbhz.I, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
