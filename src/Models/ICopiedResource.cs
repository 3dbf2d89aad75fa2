namespace Tool.Models
{
    internal interface ICopiedResource
    {
        string ObjectUrl { get; }

        string FilePath { get; }

        string FileName { get; set; }

        string FileExtensionName { get; set; }

        string Md5Value { get; }

        string TempFilePath { get; set; }

        string TempFileName { get; set; }

        string ContentType { get; set; }

        int FileCustomType { get; set; }

        string ResUrl { get; set; }

        string FileHeaderName { get; set; }

        int HttpStatusCode { get; set; }

        bool IsDown { get; set; }

        string Ec { get; set; }
    }
}
