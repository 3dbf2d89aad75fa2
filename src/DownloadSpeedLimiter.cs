using System;
using System.Threading;

// ReSharper disable once CheckNamespace  

using Tool.Models;

using DwrUtility;

namespace Tool.Common
{
    internal class DownloadSpeedLimiter
    {
        private static DateTime Last { get; set; }

        private static long Rate { get; set; }

        private static bool Enabled { get; set; }

        private static readonly object Obj = new object();

        internal static void I(long a)
        {
            // A zero or negative rate turns throttling off, and Rate keeps its previous value.
            if (a <= 0)
            {
                Enabled = false;
            }
            else
            {
                Enabled = true;
                Last = DateTime.Now;
                Rate = a * Dar.K / Oytaj.Ki;
            }

        }

        internal static void S(long b, CancellationTokenSource ct)
        {

            if (!Enabled)
            {
                return;
            }

            var m = b / Rate;

            if (m < 0)
            {
                m = 0;
            }

            if (m > Oytaj.Ki)
            {
                m = Oytaj.Ki;
            }

            lock (Obj)
            {
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                var cost = (DateTime.Now - Last).TotalMilliseconds;
                int c = Convert.ToInt32(cost);
                // After an idle gap longer than Oytaj.Ki ms, Last is set Ki minus m ms in the
                // past, so at most that much idle time counts as credit instead of the whole gap.
                if (c > Oytaj.Ki)
                {
                    Last = DateTime.Now.AddMilliseconds(m - Oytaj.Ki);
                    return;
                }

                if (c < 0)
                {
                    c = 0;
                }

                var j = Convert.ToInt32(c - m);
               
                // Elapsed time already covers m, so the surplus j is carried forward by moving
                // Last back j ms; for example c=300 and m=100 give j=200 and Last = now minus 200
                // ms.
                if (j >= 0)
                {
                    Last = DateTime.Now.AddMilliseconds(-1 * j);
                    return;
                }

                // Otherwise the thread sleeps for the shortfall, for example c=40 and m=100 sleeps
                // 60 ms; because the lock is held, concurrent callers wait their turn.
                Thread.Sleep(-1 * j);
                Last = DateTime.Now;
            }
        }
    }
}
