namespace Tool.Models
{
    internal class Mka
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
