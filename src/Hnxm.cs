using System;

namespace Tool.Common
{
    class Hnxm
    {
        /// <summary>
        /// Z may be null; calling it unassigned throws NullReferenceException.
        /// </summary>
        public Func<Fjk> Z { get; set; }
    }
}
