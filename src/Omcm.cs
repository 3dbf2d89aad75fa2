using System;

namespace Tool.Common
{
    class Omcm
    {
        /// <summary>
        /// T holds one delegate; assignment replaces it.
        /// </summary>
        public Action<Nsex> T { get; set; }
    }
}
