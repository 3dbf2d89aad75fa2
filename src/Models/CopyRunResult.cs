using System;
using System.Collections.Generic;

namespace Tool.Models
{
    internal class CopyRunResult
    {
        public string Dir { get; set; }
        public List<string> SiteUrls { get; set; }
        public bool IsSuccess { get; set; }
        public string Reason { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
