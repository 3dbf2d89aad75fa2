using System;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Device()
        {
            Console.Error.WriteLine("device: its parts are not joined yet");
            return 1;
        }
    }
}
