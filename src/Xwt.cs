namespace Tool.Common
{
    class Xwt
    {
        /// <summary>
        /// P starts null rather than an empty array.
        /// </summary>
        public Vur[] P { get; set; }
    }
}
