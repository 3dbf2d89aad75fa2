using System;

namespace Tool.Common
{
    class Hhlx
    {
        /// <summary>
        /// W is null until set; check before invoking.
        /// </summary>
        public Func<Hatt> W { get; set; }
    }
}
