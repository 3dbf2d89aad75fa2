using System;

namespace Tool.Common
{
    class Njv
    {
        /// <summary>
        /// U holds a single delegate; assignment replaces it.
        /// </summary>
        public Action<Hvvr> U { get; set; }
    }
}
