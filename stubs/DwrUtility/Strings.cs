// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System.Collections.Generic;
using System.Text;

namespace DwrUtility.Strings
{
    /// <summary>
    /// Replaces all keys in one left-to-right pass, the longest key first at each position, so a
    /// replacement is never matched again.
    /// </summary>
    public class ReplaceBiz
    {
        private readonly bool ignoreCase;

        private string text;

        public ReplaceBiz(string s, bool ignoreCase)
        {
            text = s;
            this.ignoreCase = ignoreCase;
        }

        public void Replace(params KeyValuePair<string, string>[] kvs)
        {
            if (string.IsNullOrEmpty(text) || kvs == null || kvs.Length == 0)
            {
                return;
            }
            var dict = new Dictionary<string, string>();
            foreach (var kv in kvs)
            {
                if (string.IsNullOrEmpty(kv.Key))
                {
                    continue;
                }
                var k = ignoreCase ? kv.Key.ToLowerInvariant() : kv.Key;
                if (!dict.ContainsKey(k))
                {
                    dict.Add(k, kv.Value ?? string.Empty);
                }
            }
            if (dict.Count == 0)
            {
                return;
            }
            var biz = new Agorithm.TrieTreeBiz<string>(dict, ignoreCase);
            var hits = biz.GetPosition(text);
            if (hits.Count == 0)
            {
                return;
            }
            var sb = new StringBuilder(text);
            foreach (var hit in hits)
            {
                sb.Remove(hit.Position, hit.Keyword.Length);
                sb.Insert(hit.Position, hit.Obj);
            }
            text = sb.ToString();
        }

        public string GetResult()
        {
            return text;
        }
    }
}
