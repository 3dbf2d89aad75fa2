using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Zjc
    {
        /// <summary>
        /// K and O are independent; their lengths are not linked.
        /// </summary>
        public List<DateTime> K { get; set; }
        public Wbpb[] O { get; set; }
    }
}
