namespace Tool.Common
{
    class Dtij
    {
        /// <summary>
        /// New array per call; Dikq caches the value derived from it.
        /// </summary>
        internal int[] Ez()
        {
            return new int[] { 3461294 };
        }
    }
}
