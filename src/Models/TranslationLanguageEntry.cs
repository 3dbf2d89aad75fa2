namespace Tool.Models
{
    internal class TranslationLanguageEntry
    {
        internal TranslationLanguageEntry(string text, string baiduCode, string c2, string c3, string c4, string googleCode, string c6, string c7)
        {
            Text = text;
            BaiduCode = baiduCode;
            GoogleCode = googleCode;
        }

        public string Text { get; }

        public string BaiduCode { get; }

        public string GoogleCode { get; }
    }
}
