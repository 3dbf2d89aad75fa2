using DwrUtility;
using Tool.Models;

namespace Tool.Common;

internal class UrlTailParser
{
    /// <summary>
    /// This returns the rest of url from the first Mlmo.Kp or Usz.Mc, including that character. It
    /// returns empty when url is blank or has neither character.
    /// </summary>
    internal static string A(string url)
    {
        if (url.IsWhiteSpace())
        {
            return string.Empty;
        }

        int num = -1;
        for (int i = 0; i < url.Length; i++)
        {
            char c = url[i];
            if (c == Mlmo.Kp || c == Usz.Mc)
            {
                num = i;
                break;
            }
        }

        if (num <= -1)
        {
            return string.Empty;
        }

        return url.SubStr(num, url.Length - num);
    }

    internal static bool B(string url, out string u)
    {
        if (url.IsWhiteSpace())
        {
            u = string.Empty;
            return false;
        }

        if (!CommonExtensions.Ihu(url))
        {
            u = string.Empty;
            return false;
        }

        // The search below starts at index 8, so shorter input is rejected before IndexOf is
        // called.
        if (url.Length < 8)
        {
            u = string.Empty;
            return false;
        }

        // The first 8 characters are never matched. For a 20-character url with a match at 12, u
        // is the last 8 characters.
        int num = url.IndexOf(Tpqmo.Q3, 8);
        if (num == -1)
        {
            // When there is no match, the call still succeeds and u is Fzgi.Zz.
            u = Fzgi.Zz;
            return true;
        }

        u = url.Substring(num, url.Length - num);
        if (u.IsWhiteSpace())
        {
            u = Fzgi.Zz;
        }

        return true;
    }
}
