using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class DirectoryExpressionRule
    {
        public string A { get; set; }

        public string B { get; set; }

        public Dictionary<string, string> C { get; set; }

        public string D { get; set; }

        public Dictionary<string, LocationHeaderRule> E { get; set; }

        public Dictionary<string, string> F { get; set; }

        public Dictionary<string, int> G { get; set; }

        public Regex H { get; set; }

        public Regex I { get; set; }
    }
}
