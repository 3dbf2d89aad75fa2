using System.Web;
using Tool.Models;

namespace Tool.Common;

internal class UrlPathDecoder
{
    internal static string A(string abs, bool iwv)
    {
        // The flag from Iepxm.A is discarded here, unlike in FilePathShortener.C.
        return Iepxm.A(Rpa(abs, iwv), out var _, 0);
    }

    internal static string Rpa(string nm, bool iwv)
    {
        string text = Ud(nm);
        if (!iwv)
        {
            // This runs after decoding, so occurrences of Swhzn.Tn that come out of escapes are
            // replaced too.
            text = text.Replace(Swhzn.Tn, Vga.H);
        }

        return text;
    }

    internal static string Ud(string nm)
    {
        // Swhzn.Tn is replaced before decoding, so UrlDecode never sees the original occurrences.
        return HttpUtility.UrlDecode(nm.Replace(Swhzn.Tn, Fxj.Hm));
    }
}
