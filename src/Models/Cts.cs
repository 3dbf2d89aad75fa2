using System.Threading;

namespace Tool.Models
{
    internal class Cts
    {
        public CancellationTokenSource M { get; set; }
    }
}
