namespace Tool.Models
{
    internal class Fef
    {
        public string A { get; set; }

        public int B { get; set; }
    }
}
