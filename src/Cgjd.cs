using System;

namespace Tool.Common
{
    class Cgjd
    {
        /// <summary>
        /// C may be null; calling it unassigned throws NullReferenceException.
        /// </summary>
        public Func<Sgytv> C { get; set; }
    }
}
