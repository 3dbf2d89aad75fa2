using System;

namespace Tool.Common
{
    internal class Svth
    {
        private static bool? T { get; set; }

        /// <summary>
        /// 檢查時間
        /// </summary>
        internal static bool A(long a)
        {
            // A non-positive value leaves the stored flag untouched and returns false.
            if (a <= 0)
                return false;

            long t1 = DateTime.Now.AddDays(-1).Ticks;

            long t2 = DateTime.Now.AddDays(1).Ticks;

            // True only when a lies within one day either side of the current local time, measured
            // in ticks.
            T = a >= t1 && (a <= t2);

            return true;
        }


        internal static bool G()
        {
            // Returns true until A has run with a positive value.
            return T == null || T.Value;
        }
    }
}
