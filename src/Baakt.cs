namespace Tool.Common
{
    class Baakt
    {
        public string[] Q { get; set; }
        public Gqkt[] I { get; set; }
    }
}
