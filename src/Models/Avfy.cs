using System.Collections.Generic;

namespace Tool.Models
{
    internal class Avfy
    {
        public HashSet<string> Rs { get; set; } = new HashSet<string>();
    }
}
