using System;

namespace Tool.Common
{
    internal static class Program
    {
        private const string Usage = "usage: Tool copy <settings.json> <url>...\n       Tool serve <folder> <port>\n       Tool device\n       Tool activate";

        internal static int Main(string[] args)
        {
            if (args.Length == 0)
                return Fail();
            switch (args[0])
            {
                case "copy":
                case "serve":
                case "device":
                case "activate":
                    Console.Error.WriteLine(args[0] + ": its parts are not in the build yet");
                    return 1;
                default:
                    return Fail();
            }
        }

        private static int Fail()
        {
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }
}
