using System.Collections.Generic;

namespace Tool.Models
{
    internal class HrefFileContent
    {
        public Dictionary<string, string> A { get; set; }
        public Dictionary<string, string> B { get; set; }
    }
}
