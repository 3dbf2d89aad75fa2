using System.Collections.Generic;

namespace Tool.Common
{
    class Xepb
    {
        /// <summary>
        /// C and H start null and are independent lists.
        /// </summary>
        public List<bool> C { get; set; }
        public List<Pox> H { get; set; }
    }
}
