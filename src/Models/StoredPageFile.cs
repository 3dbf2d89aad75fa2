namespace Tool.Models
{
    internal class StoredPageFile
    {
        public string FilePath { get; set; }

        public string FileName { get; set; }
    }
}
