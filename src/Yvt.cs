using System;

namespace Tool.Common
{
    class Yvt
    {
        /// <summary>
        /// O and S both start null.
        /// </summary>
        public DateTime[] O { get; set; }
        public Action<Jauf> S { get; set; }
    }
}
