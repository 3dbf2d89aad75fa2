using System.Collections.Generic;

namespace Tool.Common
{
    class Bcs
    {
        /// <summary>
        /// Y and V start null.
        /// </summary>
        public List<int> Y { get; set; }
        public Umod V { get; set; }
    }
}
