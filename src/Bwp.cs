namespace Tool.Common
{
    class Bwp
    {
        /// <summary>
        /// O and X are independent arrays; their lengths are not linked.
        /// </summary>
        public string[] O { get; set; }
        public Xnm[] X { get; set; }
    }
}
