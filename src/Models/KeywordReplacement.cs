namespace Tool.Models
{
    internal class KeywordReplacement
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
