using System;

namespace Tool.Common
{
    class Ylql
    {
        /// <summary>
        /// F may be null; calling it unassigned throws NullReferenceException.
        /// </summary>
        public Func<Ivr> F { get; set; }
    }
}
