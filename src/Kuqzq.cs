namespace Tool.Common
{
    class Kuqzq
    {
        /// <summary>
        /// Null until Abpq.Ig first reads; any value set here is what Ig returns.
        /// </summary>
        internal static int? C5 { get; set; }
    }
}
