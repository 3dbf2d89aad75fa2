using System.Collections.Generic;

namespace Tool.Common
{
    class Dxy
    {
        public string T { get; set; }
        /// <summary>
        /// A membership uses Nyxng's Equals and GetHashCode.
        /// </summary>
        public HashSet<Nyxng> A { get; set; }
    }
}
