// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System.Collections.Generic;

namespace DwrUtility.Agorithm
{
    public class PositionKeywordModel<T>
    {
        public int Position { get; set; }

        public string Keyword { get; set; }

        public T Obj { get; set; }
    }

    internal class TrieNode<T>
    {
        public Dictionary<char, TrieNode<T>> Children { get; } = new Dictionary<char, TrieNode<T>>();

        public bool End { get; set; }

        public T Obj { get; set; }

        public TrieNode<T> Add(char c)
        {
            if (!Children.TryGetValue(c, out var node))
            {
                node = new TrieNode<T>();
                Children.Add(c, node);
            }
            return node;
        }
    }

    /// <summary>
    /// Finds the keywords of a dictionary in a text: at each position the longest keyword wins and
    /// the scan goes on after it, so hits never overlap. Hits come back from the last to the first.
    /// </summary>
    public class TrieTreeBiz<T>
    {
        private readonly TrieNode<T> root = new TrieNode<T>();

        private readonly bool ignoreCase;

        public TrieTreeBiz(Dictionary<string, T> dict, bool ignoreCase)
        {
            this.ignoreCase = ignoreCase;
            if (dict == null)
            {
                return;
            }
            foreach (var kv in dict)
            {
                if (string.IsNullOrEmpty(kv.Key))
                {
                    continue;
                }
                var node = root;
                foreach (var c in kv.Key)
                {
                    node = node.Add(C(c));
                }
                if (node.End)
                {
                    continue;
                }
                node.End = true;
                node.Obj = kv.Value;
            }
        }

        private char C(char c)
        {
            return ignoreCase ? char.ToLowerInvariant(c) : c;
        }

        public List<PositionKeywordModel<T>> GetPosition(string text)
        {
            var list = new List<PositionKeywordModel<T>>();
            if (string.IsNullOrEmpty(text))
            {
                return list;
            }
            var i = 0;
            while (i < text.Length)
            {
                var node = root;
                TrieNode<T> hit = null;
                var len = 0;
                for (var j = i; j < text.Length; j++)
                {
                    if (!node.Children.TryGetValue(C(text[j]), out node))
                    {
                        break;
                    }
                    if (node.End)
                    {
                        hit = node;
                        len = j - i + 1;
                    }
                }
                if (hit == null)
                {
                    i++;
                    continue;
                }
                list.Add(new PositionKeywordModel<T>
                {
                    Position = i,
                    Keyword = text.Substring(i, len),
                    Obj = hit.Obj
                });
                i += len;
            }
            list.Reverse();
            return list;
        }
    }

    /// <summary>
    /// Stop strings kept in a trie read in one direction: step -1 reads leftwards from a position, 1 rightwards.
    /// </summary>
    internal class StopTrie
    {
        private readonly TrieNode<bool> root = new TrieNode<bool>();

        private readonly int step;

        public StopTrie(int step)
        {
            this.step = step;
        }

        public void Insert(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            var node = root;
            for (var i = step < 0 ? s.Length - 1 : 0; i >= 0 && i < s.Length; i += step)
            {
                node = node.Add(s[i]);
            }
            node.End = true;
        }

        public bool Match(string s, int index, ref string stop)
        {
            if (s == null || index < 0 || index >= s.Length)
            {
                return false;
            }
            var node = root;
            var last = -1;
            for (var j = index; j >= 0 && j < s.Length; j += step)
            {
                if (!node.Children.TryGetValue(s[j], out node))
                {
                    break;
                }
                if (node.End)
                {
                    last = j;
                }
            }
            if (last < 0)
            {
                return false;
            }
            stop = step < 0 ? s.Substring(last, index - last + 1) : s.Substring(index, last - index + 1);
            return true;
        }
    }

    /// <summary>
    /// Tells whether one of the inserted stop strings ends at a position, read leftwards.
    /// </summary>
    public class PositionLeftMatchStopBiz
    {
        private readonly StopTrie trie = new StopTrie(-1);

        public void Insert(string s)
        {
            trie.Insert(s);
        }

        public bool Match(string s, int index)
        {
            string stop = null;
            return trie.Match(s, index, ref stop);
        }

        public bool Match(string s, int index, ref string stop)
        {
            return trie.Match(s, index, ref stop);
        }
    }

    /// <summary>
    /// Tells whether one of the inserted stop strings starts at a position, read rightwards.
    /// </summary>
    public class PositionRightMatchStopBiz
    {
        private readonly StopTrie trie = new StopTrie(1);

        public void Insert(string s)
        {
            trie.Insert(s);
        }

        public bool Match(string s, int index)
        {
            string stop = null;
            return trie.Match(s, index, ref stop);
        }

        public bool Match(string s, int index, ref string stop)
        {
            return trie.Match(s, index, ref stop);
        }
    }
}
