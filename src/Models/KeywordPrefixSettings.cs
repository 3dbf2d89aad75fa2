using DwrUtility;
using System.Collections.Generic;

namespace Tool.Models
{
    internal class KeywordPrefixSettings
    {
        public bool A { get; set; }
        public List<KeyValue> B { get; set; }
        public List<string> C { get; set; }
        public int D { get; set; }
    }
}
