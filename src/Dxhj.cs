using System;

namespace Tool.Common
{
    class Dxhj
    {
        /// <summary>
        /// W defaults to false; U starts null.
        /// </summary>
        public bool W { get; set; }
        public Action<Mhnl> U { get; set; }
    }
}
