namespace Tool.Models
{
    internal class RedirectPageRequest
    {
        public int A { get; set; }

        public string B { get; set; }

        public bool C { get; set; }

        public RedirectUrlPathPair R1 { get; set; }

        public RedirectUrlPathPair R2 { get; set; }
    }
}
