using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class Rsa
    {
        public Regex R { get; set; }
        public string A { get; set; }
    }
}
