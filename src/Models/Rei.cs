namespace Tool.Models
{
    internal class Rei
    {
        public string McId { get; set; }
        public long End { get; set; }
    }
}
