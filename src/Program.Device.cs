using System;
using Tool.Models;

namespace Tool.Common
{
    internal static partial class Program
    {
        private static int Device()
        {
            Dhvz.A();
            if (Evvc.P == Guid.Empty)
            {
                Console.Error.WriteLine("device: the device code could not be read or stored");
                return 1;
            }
            Console.WriteLine("device code: " + Evvc.P);
            Dih.B();
            var m = Dih.A.Result;
            Console.WriteLine("network adapters: " + Dv(m.D));
            Console.WriteLine("processor id: " + Dv(m.E));
            Console.WriteLine("baseboard serial: " + Dv(m.F));
            Console.WriteLine("system drive serial: " + Dv(m.G));
            Console.WriteLine("system uuid: " + Dv(m.H));
            Console.WriteLine("operating system: " + Dv(m.I));
            Console.WriteLine("Ujtz.J: " + Dv(m.Ns));
            return 0;
        }

        private static string Dv(string s)
        {
            return s == null ? "(not read)" : s.Length == 0 ? "(none)" : s;
        }
    }
}
