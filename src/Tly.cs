using System;

namespace Tool.Common
{
    class Tly
    {
        /// <summary>
        /// U defaults to false; K starts null.
        /// </summary>
        public bool U { get; set; }
        public Func<Htth> K { get; set; }
    }
}
