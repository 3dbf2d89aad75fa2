using System;

namespace Tool.Common
{
    class Tkqc
    {
        /// <summary>
        /// A starts null; invoke only after assignment.
        /// </summary>
        public Func<Whmxn> A { get; set; }
    }
}
