using System;

namespace Tool.Common
{
    class Ybc
    {
        /// <summary>
        /// Y is null until set; check before invoking.
        /// </summary>
        public Func<Urh> Y { get; set; }
    }
}
