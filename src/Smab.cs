using System;

namespace Tool.Common
{
    class Smab
    {
        /// <summary>
        /// J and C start null; nothing here sets them.
        /// </summary>
        public string[] J { get; set; }
        public Action<Jsz> C { get; set; }
    }
}
