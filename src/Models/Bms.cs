using System.Collections.Generic;

namespace Tool.Models
{
    internal class Bms
    {
        public List<string> Bu { get; set; }
    }
}
