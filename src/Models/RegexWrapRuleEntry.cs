namespace Tool.Models
{
    internal class RegexWrapRuleEntry
    {
        public string A { get; set; }
        public string B { get; set; }
        public string C { get; set; }
    }
}
