using System;
using System.Collections.Generic;

namespace Tool.Models
{
    internal class DownloadResumeRecords
    {
        /// <summary>
        /// Items that ended with a status code, keyed by the WaybackCleaner.D form of their URL.
        /// </summary>
        public Dictionary<string, ICopiedResource> Ers { get; set; } = new Dictionary<string, ICopiedResource>();

        /// <summary>
        /// Files already stored, keyed by the WaybackCleaner.D form of their URL.
        /// </summary>
        public Dictionary<string, StoredFileEntry> Mps { get; set; } = new Dictionary<string, StoredFileEntry>();

        public Action<ProgressMessage> Rep { get; set; }

        internal class StoredFileEntry
        {
            public int StatusCode { get; set; }

            public string TempPathName { get; set; }

            public string TempFileName { get; set; }

            public string ContentType { get; set; }

            public string FileExtensionName { get; set; }

            public int FileCustomType { get; set; }

            public string ResUrl { get; set; }

            public string FileHeaderName { get; set; }

            public string Ec { get; set; }
        }
    }
}
