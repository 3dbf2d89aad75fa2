using System;

namespace Tool.Common
{
    class Rxot
    {
        /// <summary>
        /// B is null until set; check before invoking.
        /// </summary>
        public Func<Xbaqb> B { get; set; }
    }
}
