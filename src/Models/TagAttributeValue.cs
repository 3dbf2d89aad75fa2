namespace Tool.Models
{
    internal class TagAttributeValue
    {
        public string A { get; set; }

        public string B { get; set; }
    }
}
