using System;
using System.Collections.Generic;
using DwrUtility;
using Tool.Models;
using static System.IO.File;

namespace Tool.Common
{
    class PreviewableFileCheck
    {
        /// <summary>
        /// FileCustomType 2 is always previewable; every other record also needs Synr.A() to hold.
        /// </summary>
        internal static bool Pic(DownloadedFileRecord m)
        {
            if (m.FileCustomType == 2) return true;
            if (Synr.A())
            {
                // The type test runs before Exists, so the disk is checked only after LinkFrom or
                // the extension passes.
                if ((new HashSet<int>() { 1, 2, 20 }.Contains(m.LinkFrom) || IsDocExtension(m)) && Exists(string.Format(Gfo.I9, E.D5, m.TempFilePath, m.TempFileName))) return true;
            }
            return false;
        }

        private static bool IsDocExtension(DownloadedFileRecord m)
        {
            // A blank extension returns false without searching Nz.Gh.
            if (m.FileExtensionName.IsWhiteSpace()) return false;
            // Case-insensitive IndexOf into Nz.Gh; any hit position counts as a match.
            return Nz.Gh.IndexOf(m.FileExtensionName, StringComparison.OrdinalIgnoreCase) > -1;
        }
    }
}
