using System.Collections.Generic;

namespace Tool.Common
{
    class Ilpv
    {
        /// <summary>
        /// A and N start null.
        /// </summary>
        public List<string> A { get; set; }
        public Rikx N { get; set; }
    }
}
