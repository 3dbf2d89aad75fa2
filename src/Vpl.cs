using System.Collections.Generic;

namespace Tool.Common
{
    class Vpl
    {
        /// <summary>
        /// K starts null; duplicates by Pud equality are dropped.
        /// </summary>
        public HashSet<Pud> K { get; set; }
    }
}
