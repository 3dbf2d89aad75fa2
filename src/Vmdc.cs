using System.Collections.Generic;

namespace Tool.Common
{
    class Vmdc
    {
        /// <summary>
        /// C starts null; Psnp equality decides duplicates.
        /// </summary>
        public HashSet<Psnp> C { get; set; }
    }
}
