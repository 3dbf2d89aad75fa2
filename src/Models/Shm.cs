using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    internal static class Shm
    {
        private static readonly Regex R = new Regex(@"<content-type(?:\s+key\s*=\s*[""']([^""']*)[""'])?\s*>\s*([^<]*?)\s*</content-type>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        internal static int Ghn(string txt)
        {
            if (string.IsNullOrWhiteSpace(txt))
            {
                return 0;
            }
            return R.Matches(txt).Count;
        }

        internal static bool Ghs(string txt, out Dictionary<string, string> ksm, out string vsk)
        {
            ksm = null;
            vsk = null;
            if (string.IsNullOrWhiteSpace(txt))
            {
                return false;
            }
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (Match m in R.Matches(txt))
            {
                string v = m.Groups[2].Value.Trim();
                if (v.Length == 0)
                {
                    continue;
                }
                string k = m.Groups[1].Value.Trim();
                if (k.Length == 0)
                {
                    if (vsk == null)
                    {
                        vsk = v;
                    }
                    continue;
                }
                d[k] = v;
            }
            if (d.Count == 0 && vsk == null)
            {
                return false;
            }
            ksm = d;
            return true;
        }

        internal static bool Gho(string txt, out string vsk)
        {
            vsk = null;
            if (string.IsNullOrWhiteSpace(txt))
            {
                return false;
            }
            Match m = R.Match(txt);
            if (!m.Success)
            {
                return false;
            }
            string v = m.Groups[2].Value.Trim();
            if (v.Length == 0)
            {
                return false;
            }
            vsk = v;
            return true;
        }
    }
}
