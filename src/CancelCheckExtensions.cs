using DwrUtility;
using Tool.Models;

namespace Tool.Common;

internal static class CancelCheckExtensions
{
    /// <summary>
    /// A null model or a null P counts as cancelled, so callers stop instead of going on without a
    /// token.
    /// </summary>
    internal static bool Cc(this CancelTokenSourceHolder m)
    {
        if (m?.P != null)
        {
            return m.P.IsCancel();
        }
        return true;
    }

    internal static bool Cc(this HostStripCancellation m)
    {
        if (m?.M != null)
        {
            return m.M.IsCancel();
        }
        return true;
    }
}
