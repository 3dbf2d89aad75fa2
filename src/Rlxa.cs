namespace Tool.Common
{
    class Rlxa
    {
        /// <summary>
        /// G starts null rather than an empty array.
        /// </summary>
        public Qqs[] G { get; set; }
    }
}
