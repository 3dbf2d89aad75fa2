using System;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Serve(string folder, int port)
        {
            Console.Error.WriteLine("serve: its parts are not joined yet");
            return 1;
        }
    }
}
