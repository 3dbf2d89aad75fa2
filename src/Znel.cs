using System.Collections.Generic;

namespace Tool.Common
{
    class Znel
    {
        /// <summary>
        /// E and R start null.
        /// </summary>
        public List<string> E { get; set; }
        public Olk R { get; set; }
    }
}
