using System.Collections.Generic;

namespace Tool.Common
{
    class Pvw
    {
        /// <summary>
        /// X starts null; assign a list before adding.
        /// </summary>
        public List<Whshy> X { get; set; }
    }
}
