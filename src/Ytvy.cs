/*
 * Converts the ObjectExt.T2 result to bool, treating null or a non-bool as false.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Ytvy
    {
        internal static bool X()
        {
            var r = ObjectExt.T2(Onno.Td, Ggzow.D2, null);
            return r is bool value0 && value0;
        }
    }
}
