namespace Tool.Common
{
    class Cjdl
    {
        /// <summary>
        /// New array per call; Abpq reads it once and caches what it derives.
        /// </summary>
        internal int[] Lm()
        {
            return new int[] { 4230, 4650 };
        }
    }
}
