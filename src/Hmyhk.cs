using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Hmyhk
    {
        /// <summary>
        /// G and F start null.
        /// </summary>
        public List<long> G { get; set; }
        public Action<Ggp> F { get; set; }
    }
}
