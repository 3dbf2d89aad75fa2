using System.Collections.Generic;

namespace Tool.Common
{
    class Djd
    {
        /// <summary>
        /// Z and E start null; no length link between them.
        /// </summary>
        public List<long> Z { get; set; }
        public List<Qvbc> E { get; set; }
    }
}
