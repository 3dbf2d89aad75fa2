using System;
using Microsoft.Win32;

namespace Tool.Common
{
    internal static class RgrUtility
    {
        internal static bool A(string path, string name, out string value)
        {
            value = null;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path ?? string.Empty))
                {
                    value = key?.GetValue(name) as string;
                }
            }
            catch (Exception)
            {
                value = null;
            }
            return !string.IsNullOrEmpty(value);
        }
    }
}
