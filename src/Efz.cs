using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Efz
    {
        /// <summary>
        /// O and P both start null.
        /// </summary>
        public List<long> O { get; set; }
        public Func<Pdd> P { get; set; }
    }
}
