namespace Tool.Models
{
    internal class AttributeScanOptions
    {
        public bool Gr { get; set; }

        public bool Du { get; set; }
    }
}
