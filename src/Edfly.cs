using System.Collections.Generic;

namespace Tool.Common
{
    class Edfly
    {
        /// <summary>
        /// Q and J are independent; their lengths are not linked.
        /// </summary>
        public List<long> Q { get; set; }
        public Ohvt[] J { get; set; }
    }
}
