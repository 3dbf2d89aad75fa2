using System;

namespace Tool.Common
{
    class Wic
    {
        /// <summary>
        /// Q may be null; calling it unassigned throws NullReferenceException.
        /// </summary>
        public Func<Womb> Q { get; set; }
    }
}
