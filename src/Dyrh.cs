namespace Tool.Common
{
    class Dyrh
    {
        /// <summary>
        /// P starts null rather than an empty array.
        /// </summary>
        public Ods[] P { get; set; }
    }
}
