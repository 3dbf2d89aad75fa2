using System.Collections.Generic;

namespace Tool.Common
{
    class Nhsn
    {
        /// <summary>
        /// A and Q start null; no length link between them.
        /// </summary>
        public List<int> A { get; set; }
        public List<Igdp> Q { get; set; }
    }
}
