using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class Qnfo
    {
        public Regex R { get; set; }
        public string T { get; set; }
    }
}
