namespace Tool.Models
{
    internal class Cdp
    {
        public bool BgImg { get; set; }

        public bool Link { get; set; }

        public bool Font { get; set; }
    }
}
