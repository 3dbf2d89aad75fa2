namespace Tool.Models
{
    internal class LocationHeaderRule
    {
        public int A { get; set; }
        public string B { get; set; }
    }
}
