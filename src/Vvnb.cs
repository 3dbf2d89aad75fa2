namespace Tool.Common
{
    class Vvnb
    {
        /// <summary>
        /// A and J lengths are not kept in step.
        /// </summary>
        public string[] A { get; set; }
        public Ufn[] J { get; set; }
    }
}
