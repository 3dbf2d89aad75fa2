namespace Tool.Models
{
    internal class TextNoiseSettings
    {
        public bool Pin { get; set; }

        public bool Char { get; set; }

        public bool Ct { get; set; }

        public int P1 { get; set; }

        public int P2 { get; set; }

        public int C1 { get; set; }

        public int C2 { get; set; }

        public int C3 { get; set; }

        public int C4 { get; set; }
    }
}
