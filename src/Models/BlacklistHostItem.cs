namespace Tool.Models
{
    internal class BlacklistHostItem
    {
        public string B { get; set; }
    }
}
