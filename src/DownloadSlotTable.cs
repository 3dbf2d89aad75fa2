using DwrUtility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Tool.Models;

namespace Tool.Common
{
    internal class DownloadSlotTable
    {
        /// <summary>
        /// Number of slots; Get only hands out indexes from 0 to Tt - 1.
        /// </summary>
        internal static int Tt { get; set; } = Abpq.Ig;

        /// <summary>
        /// key 序号
        /// </summary>
        internal static ConcurrentDictionary<int, CancellationTokenSource> Ms { get; set; }
            = new ConcurrentDictionary<int, CancellationTokenSource>();

        /// <summary>
        /// Gives out the lowest index that is empty or holds a cancelled source; returns -1 when no
        /// index qualifies or the add fails.
        /// </summary>
        internal static int Get(CancellationTokenSource ct)
        {
            lock (Ms)
            {
                var rt = -1;
                for (int i = 0; i < Tt; i++)
                {
                    if (!Ms.TryGetValue(i, out var t) || t.IsCancellationRequested)
                    {
                        rt = i;
                        break;
                    }
                }
                if (rt == -1)
                {
                    return rt;
                }
                if (Ms.TryAdd(rt, ct))
                {
                    return rt;
                }
                return -1;
            }
        }

        internal static void Ca()
        {
            lock (Ms)
            {
                // Every registered source is reported to Call before the whole table is emptied.
                foreach (var item in Ms)
                {
                    Call?.Invoke(new DownloadSlotState(item.Key, item.Value));
                }
                Ms.Clear();
            }
        }

        internal static Action<DownloadSlotState> Call { get; set; }

        internal static void SetCall(DownloadSlotState pm)
        {
            // Only A == 0 frees slot I; Call is invoked for every pm regardless.
            if (pm.A == 0)
            {
                lock (Ms)
                {
                    Ms.TryRemove(pm.I, out _);
                }
            }
            Call?.Invoke(pm);
        }
    }
}
