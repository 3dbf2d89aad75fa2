using System.Threading;

namespace Tool.Models
{
    internal class DownloadSlotState
    {
        internal DownloadSlotState(int i, CancellationTokenSource ct)
        {
            I = i;
            A = 0;
        }

        internal DownloadSlotState(bool r, int i, long? l, CancellationTokenSource ct)
        {
            I = i;
            A = r ? 1 : 0;
        }

        internal DownloadSlotState(int i, string url, CancellationTokenSource ct)
        {
            I = i;
            A = 1;
        }

        internal DownloadSlotState(int i, string url, long v, long total, CancellationTokenSource ct)
        {
            I = i;
            A = 1;
        }

        /// <summary>
        /// 0 when the slot I is finished, 1 while it is still working.
        /// </summary>
        public int A { get; }

        /// <summary>
        /// key 序号
        /// </summary>
        public int I { get; }
    }
}
