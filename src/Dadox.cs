using System.Collections.Generic;

namespace Tool.Common
{
    class Dadox
    {
        /// <summary>
        /// L starts null; assign a list before adding.
        /// </summary>
        public List<Syv> L { get; set; }
    }
}
