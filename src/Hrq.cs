using System.Collections.Generic;

namespace Tool.Common
{
    class Hrq
    {
        /// <summary>
        /// N starts null; assign a list before adding.
        /// </summary>
        public List<Srf> N { get; set; }
    }
}
