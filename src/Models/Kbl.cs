namespace Tool.Models
{
    internal class Kbl
    {
        public bool A20 { get; set; }

        public int A21 { get; set; }

        public int A22 { get; set; }

        public int A23 { get; set; }

        public bool A24 { get; set; }

        public string A25 { get; set; }
    }
}
