namespace Tool.Common
{
    internal class Wzbu
    {
        /// <summary>
        /// Cache slot for Dikq.Wt; null means not yet computed.
        /// </summary>
        internal static string H { get; set; }
    }
}
