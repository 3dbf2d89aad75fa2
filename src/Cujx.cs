namespace Tool.Common
{
    class Cujx
    {
        /// <summary>
        /// C and J lengths are not kept in step.
        /// </summary>
        public bool[] C { get; set; }
        public Wzlc[] J { get; set; }
    }
}
