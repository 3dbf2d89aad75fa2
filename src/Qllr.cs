using System;

namespace Tool.Common
{
    class Qllr
    {
        /// <summary>
        /// A holds one delegate; assignment replaces it.
        /// </summary>
        public Action<Yktj> A { get; set; }
    }
}
