namespace Tool.Common
{
    class Cvcik
    {
        /// <summary>
        /// X starts null; no instance is created here.
        /// </summary>
        public Dkm X { get; set; }
    }
}
