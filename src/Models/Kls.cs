using System;

namespace Tool.Models
{
    internal class Kls
    {
        public Guid Id { get; set; }

        public string B { get; set; }
    }
}
