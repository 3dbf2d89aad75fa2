using System;

namespace Tool.Common
{
    class Mgeb
    {
        /// <summary>
        /// F and S start null.
        /// </summary>
        public DateTime[] F { get; set; }
        public Func<Dsnx> S { get; set; }
    }
}
