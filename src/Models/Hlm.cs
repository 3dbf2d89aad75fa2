namespace Tool.Models
{
    internal class Hlm
    {
        public string A { get; set; }

        public string B { get; set; }
    }
}
