using System;

namespace Tool.Common
{
    class Wcpj
    {
        /// <summary>
        /// E holds one delegate; assignment replaces it.
        /// </summary>
        public Action<Kmgn> E { get; set; }
    }
}
