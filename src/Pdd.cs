using System;

namespace Tool.Common
{
    class Pdd
    {
        /// <summary>
        /// P and B start null.
        /// </summary>
        public DateTime[] P { get; set; }
        public Func<Ayk> B { get; set; }
    }
}
