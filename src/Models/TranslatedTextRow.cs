namespace Tool.Models
{
    internal class TranslatedTextRow
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
