using System.Collections.Generic;

namespace Tool.Common
{
    class Ppcf
    {
        /// <summary>
        /// Lzio has no Equals override, so membership here is by reference.
        /// </summary>
        public HashSet<Lzio> K { get; set; }
    }
}
