using System;

namespace Tool.Common
{
    class Jbwl
    {
        /// <summary>
        /// U holds one delegate; a new assignment replaces the old.
        /// </summary>
        public Action<Qswa> U { get; set; }
    }
}
