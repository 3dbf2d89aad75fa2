namespace Tool.Common
{
    class Gwacs
    {
        /// <summary>
        /// B defaults to false; N starts null.
        /// </summary>
        public bool B { get; set; }
        public Rcbz N { get; set; }
    }
}
