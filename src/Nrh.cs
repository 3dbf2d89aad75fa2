namespace Tool.Common
{
    class Nrh
    {
        /// <summary>
        /// P and S start null.
        /// </summary>
        public string[] P { get; set; }
        public Vodj S { get; set; }
    }
}
