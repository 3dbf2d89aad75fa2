using System.Collections.Generic;

namespace Tool.Common
{
    class Njz
    {
        /// <summary>
        /// L starts null; callers must assign a list before adding.
        /// </summary>
        public List<string> L { get; set; }
        public Afs[] A { get; set; }
    }
}
