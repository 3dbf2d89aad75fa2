using System;

namespace Tool.Common
{
    class Ayyx
    {
        /// <summary>
        /// W holds default(DateTime) until assigned; no validation on set.
        /// </summary>
        public DateTime W { get; set; }
        public Ncum[] A { get; set; }
    }
}
