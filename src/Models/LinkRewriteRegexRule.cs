using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class LinkRewriteRegexRule
    {
        public Regex R { get; set; }
        public string T { get; set; }
    }
}
