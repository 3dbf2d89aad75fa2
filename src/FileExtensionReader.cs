using DwrUtility;

namespace Tool.Common
{
    /// <summary>
    /// 扩展名
    /// </summary>
    internal class FileExtensionReader
    {
        internal static string Ge(string abs, out bool h)
        {
            if (abs.IsWhiteSpace())
            {
                h = false;
                return string.Empty;
            }

            var ex = PathHelper.GetExtension(abs);
            if (ex.IsWhiteSpace())
            {
                h = false;
                return string.Empty;
            }

            h = true;
            return ex;
        }
    }
}
