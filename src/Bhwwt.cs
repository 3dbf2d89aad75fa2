using System.Collections.Generic;

namespace Tool.Common
{
    class Bhwwt
    {
        /// <summary>
        /// M starts null; Miqjt equality decides duplicates.
        /// </summary>
        public HashSet<Miqjt> M { get; set; }
    }
}
