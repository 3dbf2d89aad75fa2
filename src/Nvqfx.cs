using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Nvqfx
    {
        /// <summary>
        /// O and G both start null.
        /// </summary>
        public List<DateTime> O { get; set; }
        public Wzbw G { get; set; }
    }
}
