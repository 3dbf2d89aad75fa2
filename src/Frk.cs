using System.Collections.Generic;

namespace Tool.Common
{
    class Frk
    {
        /// <summary>
        /// B defaults to 0; Y starts null.
        /// </summary>
        public long B { get; set; }
        public List<Lhc> Y { get; set; }
    }
}
