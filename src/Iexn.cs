using DwrUtility;
using System;
using System.IO;

namespace Tool.Common
{
    /// <summary>
    /// 临时设备码库
    /// </summary>
    internal class Iexn
    {
        internal static bool A(string k, string p, out Guid g)
        {
            try
            {
                var n2 = C(k);
                if (!File.Exists(n2))
                {
                    g = Guid.Empty;
                    return false;
                }

                if (!FileHelper.TxtRead(n2, out var s1, true))
                {
                    g = Guid.Empty;
                    return false;
                }

                if (!Guid.TryParse(s1, out g))
                {
                    g = Guid.Empty;
                    return false;
                }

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
                return FileHelper.TxtWrite(C(k), g.ToString(), true);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string C(string k)
        {
            return Path.GetTempPath().Combine(k.ToMd5()).CreateDirByFilePath();
        }
    }
}
