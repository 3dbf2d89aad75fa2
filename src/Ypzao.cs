using System.Collections.Generic;

namespace Tool.Common
{
    class Ypzao
    {
        /// <summary>
        /// X and R start null.
        /// </summary>
        public List<bool> X { get; set; }
        public Hctnw R { get; set; }
    }
}
