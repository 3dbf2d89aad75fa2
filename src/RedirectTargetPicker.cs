using DwrUtility;

namespace Tool.Common
{
    internal class RedirectTargetPicker
    {
        /// <summary>
        /// Tries R1 first, then R2; the first one with both A and B set supplies the path.
        /// </summary>
        internal static bool B(Tool.Models.RedirectPageRequest m, out string path)
        {
            if (Bn(m.R1, m.C, out path))
            {
                return true;
            }

            if (Bn(m.R2, m.C, out path))
            {
                return true;
            }

            path = null;
            return false;
        }

        /// <summary>
        /// Fails only when m, A or B is null; otherwise it always yields a path.
        /// </summary>
        private static bool Bn(Tool.Models.RedirectUrlPathPair m, bool sp, out string path)
        {
            if (m?.A == null || m.B == null)
            {
                path = null;
                return false;
            }

            // With sp set, an entry UrlTailParser.B finds for A that has no file extension takes precedence
            // over B.
            if (sp && UrlTailParser.B(m.A, out var cache) && DwrUtility.FileHelper.GetFileExtension(cache).HasValue() == false)
            {
                path = cache;
                return true;
            }

            path = m.B;
            return true;
        }
    }
}
