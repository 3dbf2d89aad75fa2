using System.Collections.Generic;

namespace Tool.Models
{
    internal class PreviewSiteRoutes
    {
        public string Dir { get; set; }
        public Dictionary<string, string> Ps { get; set; }
        public Dictionary<string, string> Ls { get; set; }
    }
}
