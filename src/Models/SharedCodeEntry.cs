namespace Tool.Models
{
    internal class SharedCodeEntry
    {
        public string Code { get; set; }
    }
}
