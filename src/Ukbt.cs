/*
 * Exposes a string read through ObjectExt.T, or null when the read reports failure. Its second
 * argument is the int array Zwoh.Z, which is parsed on first use and then cached.
 */
using DwrUtility;
using Zwoh = Tool.Common.Zwoh;

namespace Tool.Common
{
    internal class Ukbt
    {
        internal static string Ga
        {
            get
            {
                if (!ObjectExt.T<string>(Uzoo.Iy, Zwoh.Z, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
