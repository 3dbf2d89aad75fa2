/*
 * Returns the ObjectExt.T2 result when it is a string; any other type, or null, gives null.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Rxv
    {
        internal static string L()
        {
            var k2 = ObjectExt.T2(Eqgn.Qa, Wpm.S, null) as string;
            if (k2 == null)
            {
                return null;
            }

            return k2;
        }
    }
}
