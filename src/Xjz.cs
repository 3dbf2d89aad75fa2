using System;

namespace Tool.Common
{
    class Xjz
    {
        /// <summary>
        /// O and P start null.
        /// </summary>
        public DateTime[] O { get; set; }
        public Axcf P { get; set; }
    }
}
