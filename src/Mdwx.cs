using DwrUtility;
using System;

namespace Tool.Common
{
    /// <summary>
    /// mac设备码库
    /// </summary>
    internal class Mdwx
    {
        internal static bool A(string k, string p, out Guid g)
        {
            try
            {
                if (!RgrUtility.A(Lsnr.Jv, k, out var d))
                {
                    g = Guid.Empty;
                    return false;
                }

                if (!Guid.TryParse(EncryptionHelper.DecryptDes(d, p), out var g1))
                {
                    g = Guid.Empty;
                    return false;
                }

                g = g1;
                return true;
            }
            catch (Exception)
            {
                g = Guid.Empty;
                return false;
            }
        }

        internal static bool B(string k, string p, Guid g)
        {
            try
            {
                var d = EncryptionHelper.EncryptDes(g.ToString(), p);
                EsrUtility.A(Lsnr.Jv, k, d);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
