namespace Tool.Common
{
    internal class Uoqxv
    {
        /// <summary>
        /// 是否執行
        /// </summary>
        internal static bool A(long a)
        {
            // The outcome of Svth.A is discarded, so this always returns true.
            Svth.A(a);
            return true;
        }
    }
}
