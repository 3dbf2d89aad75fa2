/*
 * Returns the ObjectExt.T2 result when it is a string; for null or any other type it returns null.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Ujtz
    {
        internal static string J()
        {
            var k = ObjectExt.T2(Zsas.J, Jdthn.J, null) as string;
            if (k == null)
            {
                return null;
            }

            return k;
        }
    }
}
