using System.Collections.Generic;

namespace Tool.Common
{
    class Wepm
    {
        public List<bool> H { get; set; }
        /// <summary>
        /// U membership uses Qafi's Equals and GetHashCode.
        /// </summary>
        public HashSet<Qafi> U { get; set; }
    }
}
