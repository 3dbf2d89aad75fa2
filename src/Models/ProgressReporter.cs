using System;

namespace Tool.Models
{
    internal class ProgressReporter
    {
        public Action<ProgressMessage> Rt { get; set; }
    }
}
