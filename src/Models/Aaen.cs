using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    /// <summary>
    /// 状态码
    /// &lt;status key="…"&gt;404&lt;/status&gt;，没有 key 时对全部生效；响应头里的 status 不算
    /// </summary>
    internal static class Aaen
    {
        private static readonly Regex Rh = new Regex(Ceqm.Tx, RegexOptions.IgnoreCase);

        private static readonly Regex R = new Regex(@"<status(?:\s+key\s*=\s*[""']([^""']*)[""'])?\s*>\s*(\d+)\s*</status\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// 解析状态码
        /// </summary>
        internal static bool Ghs(string txt, out Dictionary<string, int> scs)
        {
            scs = null;
            if (string.IsNullOrWhiteSpace(txt))
            {
                return false;
            }
            MatchCollection mt = R.Matches(Rh.Replace(txt, string.Empty));
            if (mt.Count == 0)
            {
                return false;
            }
            Dictionary<string, int> ds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (Match mh in mt)
            {
                string k = mh.Groups[1].Value.Trim();
                if (int.TryParse(mh.Groups[2].Value, out int sc) && sc > 0 && !ds.ContainsKey(k))
                {
                    ds.Add(k, sc);
                }
            }
            if (ds.Count == 0)
            {
                return false;
            }
            scs = ds;
            return true;
        }
    }
}
