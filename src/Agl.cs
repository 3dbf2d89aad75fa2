using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Agl
    {
        /// <summary>
        /// D and L both start null.
        /// </summary>
        public List<int> D { get; set; }
        public Func<Qwhj> L { get; set; }
    }
}
