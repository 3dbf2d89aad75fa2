namespace Tool.Models
{
    internal class RegexLinkRuleEntry
    {
        public string A { get; set; }
        public int B { get; set; }
        public string C { get; set; }
    }
}
