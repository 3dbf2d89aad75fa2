using System.Collections.Generic;

namespace Tool.Models
{
    internal class ParagraphClassSettings
    {
        public List<string> B { get; set; }
        public int C { get; set; }
        public int D { get; set; }
    }
}
