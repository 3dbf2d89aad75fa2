using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Sibx
    {
        /// <summary>
        /// N starts null; assign a list before adding to it.
        /// </summary>
        public List<DateTime> N { get; set; }
        public Action<Yjb> O { get; set; }
    }
}
