using System;

namespace Tool.Common
{
    class Rhqv
    {
        /// <summary>
        /// J is null until set; callers must check before invoking.
        /// </summary>
        public Func<Tmph> J { get; set; }
    }
}
