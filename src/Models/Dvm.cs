namespace Tool.Models
{
    internal class Dvm
    {
        public string D { get; set; }

        public string E { get; set; }

        public string F { get; set; }

        public string G { get; set; }

        public string H { get; set; }

        public string I { get; set; }

        public string Ns { get; set; }
    }
}
