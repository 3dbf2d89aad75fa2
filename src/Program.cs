using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace Tool.Common
{
    internal static partial class Program
    {
        private const string Usage = "usage: Tool copy <settings.json> <url>...\n       Tool serve <folder> <port>\n       Tool device\n       Tool activate";

        internal static int Main(string[] args)
        {
            if (args.Length == 0)
                return Fail();
            Cfg(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tool.json"));
            Rjs.A();
            switch (args[0])
            {
                case "copy":
                    return args.Length < 3 ? Fail() : Copy(args[1], args.Skip(2).ToList());
                case "serve":
                    return args.Length != 3 || !int.TryParse(args[2], out var port) ? Fail() : Serve(args[1], port);
                case "device":
                    return Device();
                case "activate":
                    return Activate();
                default:
                    return Fail();
            }
        }

        /// <summary>
        /// The program's own configuration: each key of the file names a setting of E (G9, D4, D5 ...); the keys
        /// Ro.Dt and Ss.Yl set the translation services' addresses.
        /// </summary>
        internal static void Cfg(string file)
        {
            if (File.Exists(file))
            {
                var j = JObject.Parse(File.ReadAllText(file));
                foreach (var p in j.Properties())
                {
                    var pi = typeof(E).GetProperty(p.Name, BindingFlags.Static | BindingFlags.NonPublic);
                    pi?.SetValue(null, p.Value.ToObject(pi.PropertyType));
                }
                Ro.Dt = (string)j["Ro.Dt"] ?? Ro.Dt;
                Ss.Yl = (string)j["Ss.Yl"] ?? Ss.Yl;
            }
            E.D4 = E.D4 ?? Path.GetFullPath("out");
            E.D5 = E.D5 ?? Path.GetFullPath("data");
        }

        private static int Fail()
        {
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }
}
