namespace Tool.Models
{
    internal class Ejr
    {
        public bool Start { get; set; }

        public int Type { get; set; }
    }
}
