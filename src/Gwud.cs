using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Gwud
    {
        /// <summary>
        /// J and A both start null.
        /// </summary>
        public List<long> J { get; set; }
        public Func<Lpng> A { get; set; }
    }
}
