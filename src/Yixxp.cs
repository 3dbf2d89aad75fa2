using System;

namespace Tool.Common
{
    class Yixxp
    {
        /// <summary>
        /// V holds one delegate; assignment replaces it.
        /// </summary>
        public Action<Yqrco> V { get; set; }
    }
}
