using System;

namespace Tool.Common
{
    class Vbde
    {
        public int I { get; set; }
        public Func<Xdh> A { get; set; }
    }
}
