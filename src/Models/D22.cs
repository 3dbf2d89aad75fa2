namespace Tool.Models
{
    internal class D22
    {
        public int Type { get; set; }

        public string Message { get; set; }

        public Dpm Dpm { get; set; }
    }
}
