using MassTransit;
using System;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 设备码生成
    /// </summary>
    internal class Dhvz
    {
        internal static void A()
        {
            if (B(out var u))
            {
                Evvc.P = u;
            }
        }

        internal static bool B(out Guid g)
        {
            Yrjq.A(out var k, out var p);
            if (Rbea.A(k, p, out g))
            {
                return true;
            }
            //兼容
            Rbea.B(k, p);
            return Rbea.A(k, p, out g);
        }
    }
}
