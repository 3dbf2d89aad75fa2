using System;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Activate()
        {
            Console.Error.WriteLine("activate: its parts are not joined yet");
            return 1;
        }
    }
}
