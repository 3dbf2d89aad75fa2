using System;

namespace Tool.Common
{
    class Slxb
    {
        public Func<Duz> I { get; set; }
    }
}
