namespace Tool.Models
{
    internal class DomCleanupResourceFlags
    {
        public bool BgImg { get; set; }

        public bool Link { get; set; }

        public bool Font { get; set; }
    }
}
