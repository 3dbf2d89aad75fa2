/*
 * Write-only int property; each value is boxed to object before it goes to ObjectExt.T.
 */
using DwrUtility;

namespace Tool.Common
{
    class Nglbe
    {
        internal static int R
        {
            set => ObjectExt.T(Pyu.Zu, Qjf.Qr, (object)value);
        }
    }
}
