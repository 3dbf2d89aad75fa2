namespace Tool.Models
{
    internal class DownloadedFileRecord
    {
        public int FileCustomType { get; set; }

        public string FileExtensionName { get; set; }

        public string FileName { get; set; }

        public string FilePath { get; set; }

        public int LinkFrom { get; set; }

        public string TempFileName { get; set; }

        public string TempFilePath { get; set; }
    }
}
