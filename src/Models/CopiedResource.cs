namespace Tool.Models
{
    /// <summary>
    /// One page or resource of a copy run: its URL, its place under the output folder and what was received.
    /// </summary>
    internal class CopiedResource : ICopiedResource
    {
        public string ObjectUrl { get; set; }
        public ResourceFileKind Tp { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string FileExtensionName { get; set; }
        public string Md5Value { get; set; }
        public string TempFilePath { get; set; }
        public string TempFileName { get; set; }
        public string ContentType { get; set; }
        public int FileCustomType { get; set; }
        public string ResUrl { get; set; }
        public string FileHeaderName { get; set; }
        public int HttpStatusCode { get; set; }
        public bool IsDown { get; set; }
        public string Ec { get; set; }
    }
}
