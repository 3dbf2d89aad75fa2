namespace Tool.Common
{
    class Clvl
    {
        /// <summary>
        /// C starts null rather than an empty array.
        /// </summary>
        public Opv[] C { get; set; }
    }
}
