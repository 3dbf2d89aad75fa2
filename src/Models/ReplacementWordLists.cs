using System.Collections.Generic;

namespace Tool.Models
{
    internal class ReplacementWordLists
    {
        public List<string> A { get; set; }

        public List<string> B { get; set; }
    }
}
