namespace Tool.Models
{
    internal class RegexReplaceRule
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
