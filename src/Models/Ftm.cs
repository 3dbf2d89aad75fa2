namespace Tool.Models
{
    internal class Ftm
    {
        public string Fm { get; set; }

        public string Tm { get; set; }
    }
}
