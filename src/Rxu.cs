using System.Collections.Generic;

namespace Tool.Common
{
    class Rxu
    {
        /// <summary>
        /// E and T start null; no length link between them.
        /// </summary>
        public List<string> E { get; set; }
        public List<Tbak> T { get; set; }
    }
}
