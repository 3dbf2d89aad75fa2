using System;

namespace Tool.Common
{
    class Ktx
    {
        /// <summary>
        /// D is null until set; check before invoking.
        /// </summary>
        public Func<Nopna> D { get; set; }
    }
}
