namespace Tool.Models
{
    internal class Vpeba
    {
        public string A1 { get; set; }
    }
}
