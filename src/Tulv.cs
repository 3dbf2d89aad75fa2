/*
 * Exposes a string read through ObjectExt.T. When that read reports failure, the getter returns
 * null, not the out value.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Tulv
    {
        internal static string I
        {
            get
            {
                if (!ObjectExt.T<string>(Ojkv.S, Dpur.M, out var response))
                {
                    return null;
                }

                return response;
            }
        }
    }
}
