using System;

namespace Tool.Common
{
    class Zzjc
    {
        /// <summary>
        /// P defaults to false; V starts null.
        /// </summary>
        public bool P { get; set; }
        public Func<Gztr> V { get; set; }
    }
}
