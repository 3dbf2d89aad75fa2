namespace Tool.Common
{
    class Mphz
    {
        /// <summary>
        /// New array per call, so callers may change it freely.
        /// </summary>
        internal int[] Uq()
        {
            return new int[] { 3944, 3360, 3652, 4163 };
        }
    }
}
