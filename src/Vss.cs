namespace Tool.Common
{
    class Vss
    {
        /// <summary>
        /// Cache slot for Ieu.Mq; null means not yet computed.
        /// </summary>
        internal static string Zr { get; set; }
    }
}
