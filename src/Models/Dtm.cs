namespace Tool.Models
{
    internal class Dtm
    {
        public Ele E { get; set; }

        public Dcy Dy { get; set; }

        public Lte Le { get; set; }
    }
}
