namespace Tool.Common
{
    class Iovj
    {
        /// <summary>
        /// V defaults to 0; E and its elements may be null.
        /// </summary>
        public int V { get; set; }
        public Wrc[] E { get; set; }
    }
}
