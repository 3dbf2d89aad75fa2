using System.Collections.Generic;

namespace Tool.Common
{
    class Cwdvv
    {
        public string F { get; set; }
        /// <summary>
        /// Q membership uses Atll's Equals and GetHashCode.
        /// </summary>
        public HashSet<Atll> Q { get; set; }
    }
}
