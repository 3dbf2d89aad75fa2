using System;

namespace Tool.Common
{
    class Gpir
    {
        /// <summary>
        /// One shared handler slot; assigning replaces any earlier handler.
        /// </summary>
        internal static Action A { get; set; }
        /// <summary>
        /// Does nothing while A is null.
        /// </summary>
        internal static void Act()
        {
            A?.Invoke();
        }
    }
}
