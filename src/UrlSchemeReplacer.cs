using DwrUtility.Agorithm;
using System;
using System.Collections.Generic;
using System.Text;

namespace Tool.Common
{
    internal class UrlSchemeReplacer
    {
        private static TrieTreeBiz<string> Biz { get; set; }

        internal static void A()
        {
            if (Biz != null)
            {
                return;
            }

            Biz = new TrieTreeBiz<string>(
                new Dictionary<string, string>
                {
                    { Puif.C, null }, { Eatta.C, null }
                }, true);
        }

        internal static bool B(string s, Func<string, string> rp, out string os)
        {
            if (s == null)
            {
                os = default;
                return false;
            }

            var list = Biz.GetPosition(s);
            if (list.Count == 0)
            {
                os = s;
                return false;
            }

            var sb = new StringBuilder(s);
            foreach (var value in list)
            {
                var replace = rp.Invoke(value.Keyword);
                sb.Remove(value.Position, value.Keyword.Length);
                sb.Insert(value.Position, replace);
            }

            os = sb.ToString();
            return true;
        }
    }
}
