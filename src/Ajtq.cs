using System.Collections.Generic;

namespace Tool.Common
{
    class Ajtq
    {
        /// <summary>
        /// F and R are independent; their lengths are not linked.
        /// </summary>
        public long[] F { get; set; }
        public List<Qdw> R { get; set; }
    }
}
