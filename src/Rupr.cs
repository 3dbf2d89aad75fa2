using System.Collections.Generic;

namespace Tool.Common
{
    class Rupr
    {
        /// <summary>
        /// G and F start null.
        /// </summary>
        public List<bool> G { get; set; }
        public HashSet<Xuft> F { get; set; }
    }
}
