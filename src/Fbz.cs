/*
 * Checks whether a file exists at a path built from Kdu.Qn and E.D5, and keeps the answer in M.
 */
using System.IO;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    class Fbz
    {
        private static bool? M { get; set; }

        internal static bool A()
        {
            if (M.HasValue)
            {
                return M.Value;
            }

            // After the first call M stays set, so a file created or deleted later is not noticed.
            M = File.Exists(string.Format(Kdu.Qn, E.D5).CreateDirByFilePath());
            return M.Value;
        }
    }
}
