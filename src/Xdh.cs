using System;

namespace Tool.Common
{
    class Xdh
    {
        public string I { get; set; }
        public Func<Zjc> V { get; set; }
    }
}
