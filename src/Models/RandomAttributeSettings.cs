using System.Collections.Generic;

namespace Tool.Models
{
    internal class RandomAttributeSettings
    {
        public List<string> A { get; set; }

        public int B { get; set; }

        public int C { get; set; }

        public int D { get; set; }
    }
}
