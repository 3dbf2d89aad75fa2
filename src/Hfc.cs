using System;

namespace Tool.Common
{
    class Hfc
    {
        /// <summary>
        /// C starts null; invoking it unassigned throws NullReferenceException.
        /// </summary>
        public Action<Evzz> C { get; set; }
    }
}
