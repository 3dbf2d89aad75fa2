using System;
using System.Threading;
using DwrUtility;
using Tool.Models;

namespace Tool.Common;

internal static class ProgressReportExtensions
{
    /// <summary>
    /// A negative pi turns off progress reports. Every overload sends Type 1.
    /// </summary>
    internal static void Dpm(this Action<ProgressMessage> report, int pi, string url, CancellationTokenSource ct)
    {
        if (pi >= 0 && report != null)
        {
            report(new ProgressMessage
            {
                Type = 1,
                Dpm = new DownloadSlotState(pi, url, ct)
            });
        }
    }

    internal static void Dpm(this Action<ProgressMessage> report, int pi, string url, long v, long total, CancellationTokenSource ct)
    {
        if (pi >= 0)
        {
            // DownloadSpeedLimiter.S is called before the report and still runs when report is null. It is skipped
            // only when pi is negative.
            DownloadSpeedLimiter.S(v, ct);
            if (report != null)
            {
                report(new ProgressMessage
                {
                    Type = 1,
                    Dpm = new DownloadSlotState(pi, url, v, total, ct)
                });
            }
        }
    }

    internal static void Dpm(this Action<ProgressMessage> report, int pi, CancellationTokenSource ct)
    {
        if (pi >= 0 && report != null)
        {
            report(new ProgressMessage
            {
                Type = 1,
                Dpm = new DownloadSlotState(pi, ct)
            });
        }
    }

    /// <summary>
    /// Unlike the Dpm overloads, this reports even when pi is negative.
    /// </summary>
    internal static void End(this Action<ProgressMessage> report, int pi, long? l, CancellationTokenSource ct)
    {
        if (report != null)
        {
            report(new ProgressMessage
            {
                Type = 1,
                Dpm = new DownloadSlotState(false, pi, l, ct)
            });
        }
    }
}
