using System.Collections.Generic;

namespace Tool.Common
{
    class Ipddo
    {
        public List<Hfc> I { get; set; }
    }
}
