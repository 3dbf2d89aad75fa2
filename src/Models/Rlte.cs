namespace Tool.Models
{
    internal class Rlte
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
