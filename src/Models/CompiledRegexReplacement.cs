using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class CompiledRegexReplacement
    {
        public Regex R { get; set; }
        public string A { get; set; }
    }
}
