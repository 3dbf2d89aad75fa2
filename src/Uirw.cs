namespace Tool.Common
{
    class Uirw
    {
        /// <summary>
        /// G and J are separate arrays; nothing ties their lengths together.
        /// </summary>
        public bool[] G { get; set; }
        public Gkwz[] J { get; set; }
    }
}
