namespace Tool.Common
{
    class Cokh
    {
        /// <summary>
        /// Cache slot for Uzoo.Iy; holds the same array callers receive.
        /// </summary>
        internal static int[] U { get; set; }
    }
}
