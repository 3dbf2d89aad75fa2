using System.Collections.Generic;

namespace Tool.Common
{
    class Nauv
    {
        /// <summary>
        /// Q and N start null; no length link between them.
        /// </summary>
        public List<string> Q { get; set; }
        public List<Iixy> N { get; set; }
    }
}
