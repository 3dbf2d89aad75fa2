namespace Tool.Models
{
    internal class Arr
    {
        public string Code { get; set; }
    }
}
