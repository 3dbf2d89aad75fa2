using System;

namespace Tool.Common
{
    class Gzjo
    {
        /// <summary>
        /// Z defaults to 0; P starts null.
        /// </summary>
        public int Z { get; set; }
        public Func<Kuxj> P { get; set; }
    }
}
