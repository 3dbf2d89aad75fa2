using MassTransit;
using System;

namespace Tool.Common
{
    /// <summary>
    /// 设备码读取
    /// </summary>
    internal class Rbea
    {
        internal static bool A(string k, string p, out Guid g)
        {
            if (Iexn.A(k, p, out var p1))
            {
                g = p1;
                return true;
            }

            if (Mdwx.A(k, p, out var p2))
            {
                g = p2;
                return true;
            }
            g = Guid.Empty;
            return false;
        }

        internal static void B(string k, string p)
        {
            var p1 = NewId.NextGuid();
            Iexn.B(k, p, p1);
            Mdwx.B(k, p, p1);
        }
    }
}
