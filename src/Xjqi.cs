namespace Tool.Common
{
    class Xjqi
    {
        /// <summary>
        /// Static, so one value is shared process-wide; null until assigned.
        /// </summary>
        internal static int[] X { get; set; }
    }
}
