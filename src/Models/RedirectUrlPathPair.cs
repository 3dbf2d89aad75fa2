namespace Tool.Models
{
    internal class RedirectUrlPathPair
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
