using System.Collections.Generic;

namespace Tool.Common
{
    class Uufu
    {
        /// <summary>
        /// T starts null; duplicates are decided by Gqw equality.
        /// </summary>
        public HashSet<Gqw> T { get; set; }
    }
}
