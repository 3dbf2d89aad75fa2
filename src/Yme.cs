using System;
using System.Collections.Generic;

namespace Tool.Common
{
    class Yme
    {
        public List<bool> Q { get; set; }
        /// <summary>
        /// W is null until assigned; check before invoking.
        /// </summary>
        public Action<Rrvcc> W { get; set; }
    }
}
