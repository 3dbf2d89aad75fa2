using DwrUtility.Agorithm;

namespace Tool.Models
{
    internal class ExtensionWordFilter
    {
        public int Sl { get; set; }

        public bool Ai { get; set; }

        public TrieTreeBiz<bool> Biz { get; set; }
    }
}
