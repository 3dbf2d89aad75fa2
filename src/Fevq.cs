namespace Tool.Common
{
    class Fevq
    {
        /// <summary>
        /// J starts null rather than an empty array.
        /// </summary>
        public Dxlh[] J { get; set; }
    }
}
