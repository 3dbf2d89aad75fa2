using System.Collections.Generic;

namespace Tool.Models
{
    internal class Pxza
    {
        public Dictionary<string, string> A { get; set; }
        public Dictionary<string, string> B { get; set; }
    }
}
