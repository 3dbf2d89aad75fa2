namespace Tool.Common
{
    class Bcke
    {
        /// <summary>
        /// J starts null; its Baakt elements may also be null.
        /// </summary>
        public Baakt[] J { get; set; }
    }
}
