using System.Collections.Generic;

namespace Tool.Common
{
    class Sec
    {
        /// <summary>
        /// V starts null; assign a list before adding.
        /// </summary>
        public List<Bhvs> V { get; set; }
    }
}
