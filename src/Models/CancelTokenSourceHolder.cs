using System.Threading;

namespace Tool.Models
{
    internal class CancelTokenSourceHolder
    {
        public CancellationTokenSource P { get; set; }
    }
}
