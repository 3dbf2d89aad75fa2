using System.Collections.Generic;

namespace Tool.Models
{
    internal class RandomWordReplaceConfig
    {
        public bool A { get; set; }
        public List<string> B { get; set; }
        public List<string> C { get; set; }
        public int D { get; set; }
    }
}
