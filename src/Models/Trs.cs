namespace Tool.Models
{
    internal class Trs
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
