namespace Tool.Common
{
    class Cipf
    {
        public Ree[] I { get; set; }
    }
}
