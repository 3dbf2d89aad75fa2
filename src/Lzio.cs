using System.Collections.Generic;

namespace Tool.Common
{
    /// <summary>
    /// No Equals override, so sets of Lzio compare by reference.
    /// </summary>
    class Lzio
    {
        public List<Eijz> Q { get; set; }
    }
}
