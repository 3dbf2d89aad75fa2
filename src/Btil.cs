using System.Collections.Generic;

namespace Tool.Common
{
    class Btil
    {
        public List<bool> I { get; set; }
        public Iss S { get; set; }
    }
}
