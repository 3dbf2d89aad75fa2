using System;
using DwrUtility;

namespace Tool.Common;

internal class UrlQuerySplitter
{
    internal static bool A(string u)
    {
        return B(u, out var v, out var _);
    }

    internal static bool B(string u, out string v1, out string v2)
    {
        Uri uri = u.ToUri();
        if (uri == null)
        {
            v1 = null;
            v2 = null;
            return false;
        }

        v1 = uri.GetLeftPart(UriPartial.Path);
        v2 = (uri.Query.HasValue() ? uri.Query.Substring(1) : string.Empty);
        if (v1.IsWhiteSpace() || v2.IsWhiteSpace())
        {
            v1 = null;
            v2 = null;
            return false;
        }

        return true;
    }
}
