using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class LinkExtractRegexRule
    {
        public Regex Reg { get; set; }

        public string Res { get; set; }
    }
}
