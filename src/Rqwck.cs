using System;

namespace Tool.Common
{
    class Rqwck
    {
        /// <summary>
        /// W defaults to 0; S starts null.
        /// </summary>
        public long W { get; set; }
        public Func<Tyg> S { get; set; }
    }
}
