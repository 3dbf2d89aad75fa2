namespace Tool.Common
{
    class Lvgb
    {
        /// <summary>
        /// J starts null rather than an empty array.
        /// </summary>
        public Lunv[] J { get; set; }
    }
}
