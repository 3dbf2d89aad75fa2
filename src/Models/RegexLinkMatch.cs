namespace Tool.Models
{
    internal class RegexLinkMatch
    {
        public int A { get; set; }
        public string B { get; set; }
    }
}
