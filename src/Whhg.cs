using System;

namespace Tool.Common
{
    class Whhg
    {
        /// <summary>
        /// P is null until set; check before invoking.
        /// </summary>
        public Func<Gkok> P { get; set; }
    }
}
