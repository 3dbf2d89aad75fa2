using System;

namespace Tool.Common
{
    class Vtfi
    {
        /// <summary>
        /// R starts null; invoking it unassigned throws NullReferenceException.
        /// </summary>
        public Action<Epai> R { get; set; }
    }
}
