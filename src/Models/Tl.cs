namespace Tool.Models
{
    internal class Tl
    {
        public string Id { get; set; }
        public string Tag { get; set; }
    }
}
