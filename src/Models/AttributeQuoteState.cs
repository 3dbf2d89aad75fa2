namespace Tool.Models
{
    internal class AttributeQuoteState
    {
        public bool Start { get; set; }

        public int Type { get; set; }
    }
}
