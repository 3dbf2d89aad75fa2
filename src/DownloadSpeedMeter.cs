using DwrUtility.Maths;

namespace Tool.Common
{
    internal class DownloadSpeedMeter
    {
        private static long Sz { get; set; }
        private static readonly object Obj = new object();
        internal static void A(long s)
        {
            lock (Obj)
            {
                Sz += s;
            }
        }

        /// <summary>
        /// Reads and resets in one lock, so no bytes are lost or counted twice. Example: 1536 bytes
        /// gives 1.5 KB at one decimal.
        /// </summary>
        internal static decimal Gs()
        {
            long size;
            lock (Obj)
            {
                size = Sz;
                Sz = 0;
            }

            return MathHelper.ToRoundUp((decimal)size / Dar.K, 1);
        }
    }
}
