using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Ulub
    {
        /// <summary>
        /// R and C start null.
        /// </summary>
        public DateTime[] R { get; set; }
        public List<Kiuw> C { get; set; }
    }
}
