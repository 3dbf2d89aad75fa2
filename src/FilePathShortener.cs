using System;
using System.IO;
using DwrUtility;
using Tool.Models;

namespace Tool.Common;

internal class FilePathShortener
{
    /// <summary>
    /// The decoded name must fit in 247 characters minus the length of dr. Longer names are cut and
    /// given their hash so that different long names stay distinct.
    /// </summary>
    internal static bool C(string pn, string dr, out string p, out string n)
    {
        if (pn.IsWhiteSpace() || dr.IsWhiteSpace())
        {
            p = (n = null);
            return false;
        }

        string text = Iepxm.A(pn, out bool wt2h, 0);
        // For example, dr of 200 characters leaves 47. A name ending in ".html" with a
        // 32-character hash keeps 47 - 5 - 32 = 10 leading characters.
        int num = 247 - dr.Length;
        int length = text.Length;
        if (length > num)
        {
            string extension = PathHelper.GetExtension(text);
            string md = text.ToMd5();
            int len = num - extension.Length - md.Length;
            text = text.SubStr(0, len) + md + extension;
        }
        else if (!wt2h)
        {
            p = (n = null);
            return false;
        }

        string directoryName = Path.GetDirectoryName(text);
        // p ends with '/' before Lpgv.Lp is replaced. p is null when the text has no directory
        // part.
        p = directoryName?.AddEndSlash('/').Replace(Lpgv.Lp, Xpcxv.J);
        n = Path.GetFileName(text);
        return true;
    }
}
