/*
 * Passes one PreviewServerOptions value to ObjectExt.T2 and reports true only for a boxed true.
 */
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    internal class Lowlq
    {
        internal static bool X(PreviewServerOptions a)
        {
            var r = ObjectExt.T2(Xrenj.S8, Wnd.I6, new object[] { a });
            return r is bool value0 && value0;
        }
    }
}
