using System;

namespace Tool.Common
{
    class Pxfh
    {
        /// <summary>
        /// S starts null; invoking it unassigned throws NullReferenceException.
        /// </summary>
        public Action<Oasrs> S { get; set; }
    }
}
