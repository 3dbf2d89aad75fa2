namespace Tool.Models
{
    internal class Ttm
    {
        public string Text { get; set; }
        public string TransText { get; set; }
    }
}
