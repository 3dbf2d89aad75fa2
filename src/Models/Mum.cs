namespace Tool.Models
{
    internal class Mum
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
