namespace Tool.Common
{
    /// <summary>
    /// Plain data holder; Y stays null until set, never an empty array.
    /// </summary>
    class Bsu
    {
        public Ijjxv[] Y { get; set; }
    }
}
