using System;

namespace Tool.Common
{
    class Ufn
    {
        /// <summary>
        /// H and A start null.
        /// </summary>
        public bool[] H { get; set; }
        public Func<Yjvi> A { get; set; }
    }
}
