namespace Tool.Models
{
    internal class D60
    {
        public string ObjectUrl { get; set; }

        public string ContentType { get; set; }
    }
}
