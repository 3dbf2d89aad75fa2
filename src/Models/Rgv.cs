namespace Tool.Models
{
    internal class Rgv
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
