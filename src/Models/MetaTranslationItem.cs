namespace Tool.Models
{
    internal class MetaTranslationItem
    {
        public string Meta { get; set; }

        public string Cv { get; set; }

        public string TranMeta { get; set; }

        public string Tcv { get; set; }
    }
}
