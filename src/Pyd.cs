using System;

namespace Tool.Common
{
    class Pyd
    {
        /// <summary>
        /// N holds default(DateTime) until set; W starts null.
        /// </summary>
        public DateTime N { get; set; }
        public Action<Qip> W { get; set; }
    }
}
