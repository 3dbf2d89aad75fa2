using System;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Copy(string settings, System.Collections.Generic.List<string> urls)
        {
            Console.Error.WriteLine("copy: its parts are not joined yet");
            return 1;
        }
    }
}
