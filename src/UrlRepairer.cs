using DwrUtility;
using System;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    internal class UrlRepairer
    {
        internal static string Gav(string url)
        {
            if (url.IsWhiteSpace())
            {
                return "";
            }
            int in1 = url.IndexOf(Qca.U, StringComparison.OrdinalIgnoreCase);
            if (in1 == -1)
            {
                return "";
            }
            return url.Substring(in1, url.Length - in1);
        }

        internal static bool RepairUrl(string url, out string newUrl)
        {
            newUrl = null;


            if (url.IsStartsWith(Lctu.O))
            {
                newUrl = string.Format(Tixx.Ri, url); ;
                return true;
            }
            if (url.IsStartsWith(Mzq.M))
            {
                Regex re = new Regex(Jwm.Z, TextMatchOptions.Ic);
                newUrl = re.Replace(url, Wa.Yk);
                return true;
            }
            if (url.IsStartsWith(Zsc.K))
            {
                Regex re2 = new Regex(Fao.Kt, TextMatchOptions.Ic);
                newUrl = re2.Replace(url, Wa.Rj);
                return true;
            }
            if (url.IsStartsWith(Amoz.H))
            {
                Regex re = new Regex(Bao.N, TextMatchOptions.Ic);
                if (re.IsMatch(url))
                {
                    newUrl = re.Replace(url, Wa.Yk);
                    return true;
                }
            }
            if (url.IsStartsWith(Ffx.K))
            {
                Regex re2 = new Regex(Zet.Hi, TextMatchOptions.Ic);
                if (re2.IsMatch(url))
                {
                    newUrl = re2.Replace(url, Wa.Rj);
                    return true;
                }
            }
            if (url.IsStartsWith(Lluc.A))
            {
                newUrl = url.Replace(Lluc.A, Wex.T);
                return true;
            }
            return false;
        }
    }
}
