namespace Tool.Models
{
    internal class Ijv
    {
        public int A { get; set; }

        public int B { get; set; }

        public string C { get; set; }
    }
}
