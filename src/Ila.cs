namespace Tool.Common
{
    class Ila
    {
        /// <summary>
        /// X starts null rather than an empty array.
        /// </summary>
        public Nrem[] X { get; set; }
    }
}
