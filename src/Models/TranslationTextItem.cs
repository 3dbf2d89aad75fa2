namespace Tool.Models
{
    internal class TranslationTextItem
    {
        public string Text { get; set; }
        public string TransText { get; set; }
    }
}
