namespace Tool.Models
{
    internal class DomCleanupOptions
    {
        public int A0 { get; set; }
        public bool A1 { get; set; }
        public bool A2 { get; set; }
        public bool A3 { get; set; }
        public bool A4 { get; set; }
        public bool A5 { get; set; }
        public bool A6 { get; set; }
    }
}
