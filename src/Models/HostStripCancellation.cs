using System.Threading;

namespace Tool.Models
{
    internal class HostStripCancellation
    {
        public CancellationTokenSource M { get; set; }
    }
}
