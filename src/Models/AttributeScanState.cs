namespace Tool.Models
{
    internal class AttributeScanState
    {
        public char[] Chars { get; set; }

        public char[] Keys { get; set; }

        public char[] Lc { get; set; }

        public char[] Lcc { get; set; }

        public char[] Rc { get; set; }

        public char[] Rcc { get; set; }

        public char[] Rc2 { get; set; }

        public char[] A1 { get; set; }

        public char[] A2 { get; set; }

        public char[] B1 { get; set; }

        public bool Gr { get; set; }

        public bool Du { get; set; }
    }
}
