using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Obh
    {
        /// <summary>
        /// P and E are independent; their lengths are not linked.
        /// </summary>
        public DateTime[] P { get; set; }
        public List<Wqa> E { get; set; }
    }
}
