using System;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    internal static class Rlshy
    {
        private static readonly Regex Uni = new Regex(@"\\u([0-9a-fA-F]{4})", RegexOptions.Compiled);

        internal static string A(string a, bool u)
        {
            if (a == null)
            {
                return null;
            }
            string s = a.Replace("\\/", "/");
            if (u)
            {
                s = Uni.Replace(s, m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            }
            return s;
        }
    }
}
