using System.Collections.Generic;

namespace Tool.Models
{
    internal class TranslatableText
    {
        public string RepText { get; set; }
        public string OriginalText { get; set; }
        public string DealText { get; set; }
        public string TranText { get; set; }
        public bool IsTran { get; set; }
        public bool PreSpace { get; set; }
        public bool EndSpace { get; set; }
        public string RepValue { get; set; }
        public HashSet<string> RepValues { get; set; }
    }
}
