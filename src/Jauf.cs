using System.Collections.Generic;

namespace Tool.Common
{
    class Jauf
    {
        /// <summary>
        /// X membership uses Cohsy's Equals and GetHashCode.
        /// </summary>
        public HashSet<Cohsy> X { get; set; }
    }
}
