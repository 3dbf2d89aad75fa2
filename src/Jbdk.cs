namespace Tool.Common
{
    class Jbdk
    {
        /// <summary>
        /// S and J are independent arrays.
        /// </summary>
        public string[] S { get; set; }
        public Cveyv[] J { get; set; }
    }
}
