namespace Tool.Models
{
    internal class EscapeSpanEdit
    {
        public int A { get; set; }

        public int B { get; set; }

        public string C { get; set; }
    }
}
