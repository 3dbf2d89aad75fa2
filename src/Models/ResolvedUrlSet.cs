using System.Collections.Generic;

namespace Tool.Models
{
    internal class ResolvedUrlSet
    {
        public HashSet<string> Rs { get; set; } = new HashSet<string>();
    }
}
