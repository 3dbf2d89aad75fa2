using System;

namespace Tool.Common
{
    class Hysey
    {
        /// <summary>
        /// A is a single delegate slot; assigning replaces any previous one.
        /// </summary>
        public Action<Hqe> A { get; set; }
    }
}
