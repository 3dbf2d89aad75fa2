namespace Tool.Models
{
    internal class Obbeg
    {
        public int A { get; set; }
        public string B { get; set; }
    }
}
