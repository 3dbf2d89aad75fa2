using System.Collections.Generic;

namespace Tool.Common
{
    class Ljt
    {
        /// <summary>
        /// Q and P both start null.
        /// </summary>
        public List<long> Q { get; set; }
        public Svp P { get; set; }
    }
}
