namespace Tool.Models
{
    internal class Imeih
    {
        public int A { get; set; }

        public string B { get; set; }

        public bool C { get; set; }

        public Rlte R1 { get; set; }

        public Rlte R2 { get; set; }
    }
}
