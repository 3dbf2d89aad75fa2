using System.Text.RegularExpressions;

namespace Tool.Models
{
    internal class D4R
    {
        public Regex Reg { get; set; }

        public string Res { get; set; }
    }
}
