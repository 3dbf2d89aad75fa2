using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class RegexWrapRule
    {
        public Regex R { get; set; }
        public string A { get; set; }
        public string B { get; set; }
    }
}
