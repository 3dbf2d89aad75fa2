namespace Tool.Models
{
    internal class Ejp
    {
        public bool Gr { get; set; }

        public bool Du { get; set; }
    }
}
