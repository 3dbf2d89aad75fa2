using System.Collections.Generic;

namespace Tool.Common
{
    class Gkxu
    {
        /// <summary>
        /// Eqxo has no Equals override, so only the same instance counts as duplicate.
        /// </summary>
        public HashSet<Eqxo> Z { get; set; }
    }
}
