namespace Tool.Models
{
    internal class SiteWordReplacement
    {
        public string A { get; set; }

        public int B { get; set; }
    }
}
