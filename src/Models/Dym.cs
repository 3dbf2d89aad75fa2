using System;
using System.Collections.Generic;

namespace Tool.Models
{
    internal class Dym
    {
        /// <summary>
        /// Items that ended with a status code, keyed by the WaybackCleaner.D form of their URL.
        /// </summary>
        public Dictionary<string, IOb> Ers { get; set; } = new Dictionary<string, IOb>();

        /// <summary>
        /// Files already stored, keyed by the WaybackCleaner.D form of their URL.
        /// </summary>
        public Dictionary<string, Lp> Mps { get; set; } = new Dictionary<string, Lp>();

        public Action<D22> Rep { get; set; }

        internal class Lp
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
