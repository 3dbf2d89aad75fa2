namespace Tool.Common
{
    class Etmfi
    {
        public string[] Y { get; set; }
        public Coppr I { get; set; }
    }
}
