using System.Collections.Generic;
using DwrUtility;

namespace Tool.Models
{
    internal class CssSelectorLinkRule
    {
        public string Selector { get; set; }

        public string Attribute { get; set; }

        public string Pre { get; set; }

        public string End { get; set; }

        public List<KeyValue> Rpe { get; set; }
    }
}
