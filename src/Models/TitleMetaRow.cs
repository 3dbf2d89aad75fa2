namespace Tool.Models
{
    internal class TitleMetaRow
    {
        public string A { get; set; }
        public string B { get; set; }
        public string C { get; set; }
    }
}
