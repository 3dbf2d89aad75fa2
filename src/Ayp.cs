using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Ayp
    {
        /// <summary>
        /// Z and H start null.
        /// </summary>
        public List<DateTime> Z { get; set; }
        public Func<Uhzgw> H { get; set; }
    }
}
