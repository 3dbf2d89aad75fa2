/*
 * Exposes one shared key string, computed once through ObjectExt.T.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Encrypt
    {
        internal static string KEY = ObjectExt.T(new Qaol().U(), 66, 60);
    }
}
