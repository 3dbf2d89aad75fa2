/*
 * Returns Btbwh.Js, with a null value replaced by an empty string.
 */
using DwrUtility;

namespace Tool.Common
{
    internal class Ylp
    {
        internal static string A()
        {
            var c = Btbwh.Js;
            return c ?? string.Empty;
        }
    }
}
