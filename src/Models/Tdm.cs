namespace Tool.Models
{
    internal class Tdm
    {
        public string Dm { get; set; }
        public string T { get; set; }
        public string K { get; set; }
        public string D { get; set; }
        public string U { get; set; }
        public string Hd { get; set; }
        public string Bd { get; set; }
    }
}
