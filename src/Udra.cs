using System;

namespace Tool.Common
{
    class Udra
    {
        /// <summary>
        /// Q is null until set; check before invoking.
        /// </summary>
        public Func<Tfbjg> Q { get; set; }
    }
}
