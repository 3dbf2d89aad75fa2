using System.Collections.Generic;

namespace Tool.Models
{
    internal class SelectorAttributeQuery
    {
        public string Qu { get; set; }
        public List<string> Attr { get; set; }
        public bool Ac { get; set; }
    }
}
