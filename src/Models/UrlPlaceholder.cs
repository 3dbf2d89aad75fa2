namespace Tool.Models
{
    internal class UrlPlaceholder
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
