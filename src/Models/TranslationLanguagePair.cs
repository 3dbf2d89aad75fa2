namespace Tool.Models
{
    internal class TranslationLanguagePair
    {
        public string Fm { get; set; }

        public string Tm { get; set; }
    }
}
