using System.Collections.Generic;

namespace Tool.Common
{
    class Gojo
    {
        /// <summary>
        /// O and E start null; no length link between them.
        /// </summary>
        public List<bool> O { get; set; }
        public List<Iafq> E { get; set; }
    }
}
