namespace Tool.Common
{
    class Dsnx
    {
        /// <summary>
        /// U defaults to false; N starts null.
        /// </summary>
        public bool U { get; set; }
        public Xix[] N { get; set; }
    }
}
