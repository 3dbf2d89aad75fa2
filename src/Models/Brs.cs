using System.Collections.Generic;

namespace Tool.Models
{
    internal class Brs
    {
        public List<string> A { get; set; }

        public List<string> B { get; set; }
    }
}
