using DwrUtility;
using System.Security.Policy;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 设备码加密规则
    /// </summary>
    internal class Yrjq
    {
        internal static void A(out string k, out string p)
        {
            var s = Tbxmz.L5();
            var n = Tthv.M();
            var m = (s + n).ToMd5();
            k = string.Format(Ieu.Mq, m.SubStr(1, 6));
            p = m.SubStr(10, 8);
        }
    }
}
