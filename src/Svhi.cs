using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Svhi
    {
        /// <summary>
        /// W and Q both start null.
        /// </summary>
        public List<int> W { get; set; }
        public Action<Mbktc> Q { get; set; }
    }
}
