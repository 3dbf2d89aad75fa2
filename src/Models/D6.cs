namespace Tool.Models
{
    internal class D6
    {
        public string FilePath { get; set; }

        public string FileName { get; set; }
    }
}
