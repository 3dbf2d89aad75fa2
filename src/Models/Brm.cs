namespace Tool.Models
{
    internal class Brm
    {
        public string A { get; set; }

        public string B { get; set; }
    }
}
