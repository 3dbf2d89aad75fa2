using System.Collections.Generic;

namespace Tool.Common
{
    class Ehxq
    {
        public string C { get; set; }
        /// <summary>
        /// E membership uses Oiye's Equals and GetHashCode.
        /// </summary>
        public HashSet<Oiye> E { get; set; }
    }
}
