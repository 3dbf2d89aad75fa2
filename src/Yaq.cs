namespace Tool.Common
{
    class Yaq
    {
        /// <summary>
        /// M starts null; no instance is created here.
        /// </summary>
        public Hoc M { get; set; }
    }
}
