using System;

namespace Tool.Common
{
    class Qgdc
    {
        /// <summary>
        /// C holds one delegate; assignment replaces rather than combines.
        /// </summary>
        public Action<Cvn> C { get; set; }
    }
}
