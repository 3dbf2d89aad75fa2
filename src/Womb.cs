namespace Tool.Common
{
    class Womb
    {
        /// <summary>
        /// D starts null rather than an empty array.
        /// </summary>
        public Nfy[] D { get; set; }
    }
}
