using System;
using System.Web;
using DwrUtility;
using Tool.Models;

namespace Tool.Common;

internal class UrlQueryReader
{
    internal static string A(string u)
    {
        // HttpUtility.UrlDecode turns '+' into a space and returns null for null input.
        return HttpUtility.UrlDecode(u);
    }

    /// <summary>
    /// The result skips exactly one character past where Ollc.F starts. For "ab?c" with a match at
    /// 2, the result is "c". The result is empty for null input or when there is no match.
    /// </summary>
    internal static string B(string u)
    {
        if (u == null)
        {
            return string.Empty;
        }

        int num = u.IndexOf(Ollc.F, StringComparison.OrdinalIgnoreCase);
        if (num <= -1)
        {
            return string.Empty;
        }

        return u.Substring(num + 1, u.Length - num - 1);
    }
}
