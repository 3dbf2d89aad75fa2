namespace Tool.Models
{
    internal class Tat
    {
        public string A { get; set; }
    }
}
