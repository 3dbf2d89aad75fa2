namespace Tool.Models
{
    internal class TranslationTagPlaceholder
    {
        public string Id { get; set; }
        public string Tag { get; set; }
    }
}
