using System.Collections.Generic;

namespace Tool.Common
{
    class Wnri
    {
        /// <summary>
        /// M starts null; assign a list before adding.
        /// </summary>
        public List<Wfnyw> M { get; set; }
    }
}
