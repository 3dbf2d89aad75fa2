namespace Tool.Common
{
    class Fvt
    {
        /// <summary>
        /// C starts null rather than an empty array.
        /// </summary>
        public Rvgl[] C { get; set; }
    }
}
