namespace Tool.Common
{
    class Hrf
    {
        /// <summary>
        /// New array per call; Ieu caches the value derived from it.
        /// </summary>
        internal int[] R()
        {
            return new int[] { 551, 563, 263, 571 };
        }
    }
}
