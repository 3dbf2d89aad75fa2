using System;

namespace Tool.Models
{
    internal class Rpt
    {
        public Action<D22> Rt { get; set; }
    }
}
