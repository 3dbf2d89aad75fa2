namespace Tool.Models
{
    internal class Fwe
    {
        public string B { get; set; }
    }
}
