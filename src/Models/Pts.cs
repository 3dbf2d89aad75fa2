using System.Threading;

namespace Tool.Models
{
    internal class Pts
    {
        public CancellationTokenSource P { get; set; }
    }
}
