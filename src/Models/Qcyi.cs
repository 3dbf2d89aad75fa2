namespace Tool.Models
{
    internal class Qcyi
    {
        public int A { get; set; }
        public string B { get; set; }
    }
}
