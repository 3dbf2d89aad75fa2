using System.Collections.Generic;

namespace Tool.Models
{
    internal class UrlBatch
    {
        public List<string> Bu { get; set; }
    }
}
