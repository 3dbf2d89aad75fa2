namespace Tool.Common
{
    class Qnav
    {
        /// <summary>
        /// New array per call; Lsnr caches the value derived from it.
        /// </summary>
        internal int[] Q()
        {
            return new int[] { 3340, 5839, 5594, 4516, 4075, 5447, 5006, 5692 };
        }
    }
}
