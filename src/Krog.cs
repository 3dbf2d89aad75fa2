namespace Tool.Common
{
    class Krog
    {
        /// <summary>
        /// C starts null rather than an empty array.
        /// </summary>
        public Lreg[] C { get; set; }
    }
}
