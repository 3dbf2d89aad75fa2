using System.Collections.Generic;

namespace Tool.Common
{
    class Vyip
    {
        /// <summary>
        /// Z starts null; assign a list before adding.
        /// </summary>
        public List<Kkm> Z { get; set; }
    }
}
