namespace Tool.Common
{
    /// <summary>
    /// No Equals override; the HashSet in Gkxu compares instances by reference.
    /// </summary>
    class Eqxo
    {
        public int Z { get; set; }
        public Fhi X { get; set; }
    }
}
