namespace Tool.Models
{
    internal class RegexOptionFlags
    {
        public bool A { get; set; }
        public bool B { get; set; }
        public bool C { get; set; }
    }
}
