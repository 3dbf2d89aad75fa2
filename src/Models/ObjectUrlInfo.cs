namespace Tool.Models
{
    internal class ObjectUrlInfo
    {
        public string ObjectUrl { get; set; }

        public string ContentType { get; set; }
    }
}
