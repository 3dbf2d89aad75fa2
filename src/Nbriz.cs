/*
 * Exposes a string read through ObjectExt.T; a failed read makes the getter return null instead.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Nbriz
    {
        internal static string D6
        {
            get
            {
                if (!ObjectExt.T<string>(Whes.O, Rfvp.L, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
