using System;

namespace Tool.Common
{
    class Abx
    {
        /// <summary>
        /// F and A start null.
        /// </summary>
        public DateTime[] F { get; set; }
        public Aiqjn A { get; set; }
    }
}
